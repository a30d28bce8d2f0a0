/*
 * Keeps one shared, initially empty table mapping strings to PlatformFlags values.
 */
using Epic.OnlineServices.Platform;
using System.Collections.Generic;
using UnityEngine;


namespace PelreTix.EpicOnlineServices.Extensions
{
    public static class PlatformFlagsExtensions
    {
        /// <summary>
        /// Lookups use the default case-sensitive string comparer.
        /// </summary>
        public static Dictionary<string, PlatformFlags> CustomMappings { get; } = new Dictionary<string, PlatformFlags>();
    }
}
