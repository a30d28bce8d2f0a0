/*
 * Binds a managed wrapper to the native DirectoryPathFieldAttribute class, which derives from
 * ConfigFieldAttribute. The static constructor resolves and initializes the class and caches the
 * handle of its native constructor that takes two strings and an int.
 */
using System;
using Il2CppInterop.Runtime;

namespace PelreTix.EpicOnlineServices
{
    public class DirectoryPathFieldAttribute : ConfigFieldAttribute
    {
        static DirectoryPathFieldAttribute()
        {
            Il2CppClassPointerStore<DirectoryPathFieldAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "DirectoryPathFieldAttribute");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DirectoryPathFieldAttribute>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_String_String_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DirectoryPathFieldAttribute>.NativeClassPtr, 100663378);
        }

        /// <summary>
        /// Wraps an existing native object without running a native constructor.
        /// </summary>
        public DirectoryPathFieldAttribute(IntPtr pointer) : base(pointer)
        {
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_String_Int32_0;
    }
}
