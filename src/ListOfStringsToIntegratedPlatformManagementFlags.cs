/*
 * Gives managed code a handle on a native converter that reads a JSON array into an
 * IntegratedPlatformManagementFlags value. Native class and method handles are resolved once in
 * the static constructor. Conversion packs the array pointer, invokes the native object's own
 * override, and raises any native exception. It then unboxes the returned enum.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace PelreTix.EpicOnlineServices;

public class ListOfStringsToIntegratedPlatformManagementFlags : ListOfStringsToEnumConverter<global::Epic.OnlineServices.IntegratedPlatform.IntegratedPlatformManagementFlags>
{
    private static readonly nint NativeMethodInfoPtr_FromStringArray_Protected_Virtual_IntegratedPlatformManagementFlags_JArray_0;
    
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    
    public override unsafe global::Epic.OnlineServices.IntegratedPlatform.IntegratedPlatformManagementFlags FromStringArray(global::Newtonsoft.Json.Linq.JArray array)
    {
        // Throws if this wrapper is not bound to a native object.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr* args = stackalloc IntPtr[1];
        args[0] = IL2CPP.Il2CppObjectBaseToPtr(array);
        // The virtual lookup picks the native object's own override of FromStringArray before
        // invoking it with the one-element argument array.
        IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_FromStringArray_Protected_Virtual_IntegratedPlatformManagementFlags_JArray_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // Unboxes the native return value and reads it as the management flags enum.
        return *(global::Epic.OnlineServices.IntegratedPlatform.IntegratedPlatformManagementFlags*)IL2CPP.il2cpp_object_unbox(ptr);
    }

    /// <summary>
    /// Static setup does the class lookup and initialization first, then fetches each handle by
    /// metadata token on that class.
    /// </summary>
    static ListOfStringsToIntegratedPlatformManagementFlags()
    {
        Il2CppClassPointerStore<ListOfStringsToIntegratedPlatformManagementFlags>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "ListOfStringsToIntegratedPlatformManagementFlags");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ListOfStringsToIntegratedPlatformManagementFlags>.NativeClassPtr);
        NativeMethodInfoPtr_FromStringArray_Protected_Virtual_IntegratedPlatformManagementFlags_JArray_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListOfStringsToIntegratedPlatformManagementFlags>.NativeClassPtr, 100663469);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListOfStringsToIntegratedPlatformManagementFlags>.NativeClassPtr, 100663470);
    }

    /// <summary>
    /// Wraps a native instance that already exists without constructing it again.
    /// </summary>
    public ListOfStringsToIntegratedPlatformManagementFlags(IntPtr pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Allocates the native object first so the base wrapper has a pointer, then invokes the native
    /// constructor on it.
    /// </summary>
    public unsafe ListOfStringsToIntegratedPlatformManagementFlags()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ListOfStringsToIntegratedPlatformManagementFlags>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
}
