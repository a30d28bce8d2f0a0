/*
 * Keeps one shared, initially empty table mapping strings to IntegratedPlatformManagementFlags
 * values.
 */
using Epic.OnlineServices.IntegratedPlatform;
using System.Collections.Generic;

namespace PelreTix.EpicOnlineServices.Extensions
{
    public static class IntegratedPlatformManagementFlagsExtensions
    {
        /// <summary>
        /// The property is getter-only, but the dictionary it returns can still be changed.
        /// </summary>
        public static Dictionary<string, IntegratedPlatformManagementFlags> CustomMappings { get; } = new Dictionary<string, IntegratedPlatformManagementFlags>();
    }
}
