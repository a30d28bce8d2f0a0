/*
 * Keeps one shared, initially empty lookup table from strings to AuthScopeFlags values.
 */
using Epic.OnlineServices.Auth;
using System.Collections.Generic;

namespace PelreTix.EpicOnlineServices.Extensions
{
    public static class AuthScopeFlagsExtensions
    {
        /// <summary>
        /// Keys match case-sensitively, and entries can still be added or removed through this
        /// getter-only property.
        /// </summary>
        public static Dictionary<string, AuthScopeFlags> CustomMappings { get; } = new Dictionary<string, AuthScopeFlags>();
    }
}
