/*
 * Wraps a native class that can run coroutines. The static constructor registers the native class
 * and caches the StartCoroutine handle. Each call resolves the override on the actual object and
 * hands the enumerator over as an object reference.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace PelreTix.EpicOnlineServices
{
    public class IEOSCoroutineOwner : Il2CppObjectBase
    {
        private static readonly nint NativeMethodInfoPtr_StartCoroutine_Public_Abstract_Virtual_New_Void_IEnumerator_0;

        static IEOSCoroutineOwner()
        {
            Il2CppClassPointerStore<IEOSCoroutineOwner>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "IEOSCoroutineOwner");
            NativeMethodInfoPtr_StartCoroutine_Public_Abstract_Virtual_New_Void_IEnumerator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IEOSCoroutineOwner>.NativeClassPtr, 100663822);
        }

        /// <summary>
        /// Resolves the native override for this object and invokes it with routine as the only
        /// argument. A native exception is rethrown as a managed one.
        /// </summary>
        public virtual unsafe void StartCoroutine(Il2CppSystem.Collections.IEnumerator routine)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint* args = stackalloc nint[1];
            // IEnumerator is a reference type, so it is passed as an object pointer without
            // unboxing. The non-throwing conversion lets a null routine through.
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(routine);
            nint method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_StartCoroutine_Public_Abstract_Virtual_New_Void_IEnumerator_0);
            nint exception;
            IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        public IEOSCoroutineOwner(nint pointer) : base(pointer)
        {
        }
    }
}
