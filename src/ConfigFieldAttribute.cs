using System;
using Il2CppInterop.Runtime;

namespace PelreTix.EpicOnlineServices
{
    /// <summary>
    /// Base of the attributes that describe a config field; its static constructor binds it to the
    /// native ConfigFieldAttribute class.
    /// </summary>
    public class ConfigFieldAttribute : Il2CppSystem.Attribute
    {
        static ConfigFieldAttribute()
        {
            Il2CppClassPointerStore<ConfigFieldAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "ConfigFieldAttribute");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ConfigFieldAttribute>.NativeClassPtr);
        }

        /// <summary>
        /// Wraps an existing native object without running its constructor.
        /// </summary>
        public ConfigFieldAttribute(IntPtr pointer) : base(pointer)
        {
        }
    }
}
