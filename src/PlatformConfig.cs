using System;
using Epic.OnlineServices.IntegratedPlatform;

namespace PelreTix.EpicOnlineServices
{
    /// <summary>
    /// Base of the per-platform configs. A managed config reads the file named after its own type
    /// (for example "Switch2Config.json") in the working directory, and keeps its defaults when that
    /// file is absent; a native config is wrapped by its pointer.
    /// </summary>
    public class PlatformConfig : Config
    {
        protected PlatformConfig() : base(null, true)
        {
            Filename = GetType().Name + ".json";
        }

        public PlatformConfig(IntPtr pointer) : base(pointer)
        {
        }

        public virtual IntegratedPlatformManagementFlags GetDefaultIntegratedPlatformManagementFlags()
        {
            return IntegratedPlatformManagementFlags.Disabled;
        }
    }
}
