/*
 * Binds a managed wrapper to the native ExpandFieldAttribute class. Managed code can either wrap
 * an existing native instance or create and construct a new one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace PelreTix.EpicOnlineServices
{
    public class ExpandFieldAttribute : Il2CppSystem.Attribute
    {
        static ExpandFieldAttribute()
        {
            Il2CppClassPointerStore<ExpandFieldAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "ExpandFieldAttribute");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ExpandFieldAttribute>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ExpandFieldAttribute>.NativeClassPtr, 100663379);
        }

        /// <summary>
        /// Allocates a new native object and wraps it through the pointer constructor. It then runs
        /// the native parameterless constructor on it, and any native exception raised there is
        /// rethrown as a managed one.
        /// </summary>
        [CallerCount(0)]
		public unsafe ExpandFieldAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ExpandFieldAttribute>.NativeClassPtr))
		{
			IntPtr exc;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

        /// <summary>
        /// Used directly to wrap existing objects, and by the parameterless constructor right after
        /// allocation.
        /// </summary>
        public ExpandFieldAttribute(IntPtr pointer) : base(pointer)
        {
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    }
}
