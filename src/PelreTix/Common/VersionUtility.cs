/*
 * Gives managed code a static entry point into a native method that compares two Version objects
 * and returns a bool. The static constructor finds and initializes the native class, then caches
 * the method handle, so the handle is set before AreVersionsEqual can run. Each call packs its two
 * arguments as native pointers and invokes the method with no instance. It rethrows any native
 * exception and then unboxes the result.
 */
namespace PelreTix.Common;

using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Attributes;
#pragma warning disable CS0108
#nullable enable
public abstract class VersionUtility : Il2CppSystem.Object
{
    private static readonly System.IntPtr NativeMethodInfoPtr_AreVersionsEqual_Public_Static_Boolean_Version_Version_0;
    
    static VersionUtility()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<PelreTix.Common.VersionUtility>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.Common", "VersionUtility");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<PelreTix.Common.VersionUtility>.NativeClassPtr);
        // The token must match the metadata of the loaded com.pelretix.eos.core.dll.
        PelreTix.Common.VersionUtility.NativeMethodInfoPtr_AreVersionsEqual_Public_Static_Boolean_Version_Version_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PelreTix.Common.VersionUtility>.NativeClassPtr, 100663322);
    }
    
    [CallerCount(0)]
    public static unsafe bool AreVersionsEqual(Il2CppSystem.Version v1, Il2CppSystem.Version v2)
    {
        var il2cpp_arg1 = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(v1);
        var il2cpp_arg2 = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(v2);
        // The order of the pointers must match the native parameter order, v1 then v2.
        var il2cpp_args = stackalloc void*[2] {il2cpp_arg1.ToPointer(), il2cpp_arg2.ToPointer()};
        System.IntPtr exc;
        // The instance pointer is zero because the target method is static.
        var asmRet = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AreVersionsEqual_Public_Static_Boolean_Version_Version_0, System.IntPtr.Zero, (void**)il2cpp_args, out exc);
        // A native exception is turned into a managed throw before the result is read.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        // The invoke returns a boxed bool, and unboxing yields a pointer to its payload.
        return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(asmRet);
    }
    
    public VersionUtility(System.IntPtr pointer) : base(pointer)
    {
    }
}
