/*
 * Bridges managed code to a native converter that builds an InputStateButtonFlags value from a
 * JSON array. Static setup binds the native class and its FromStringArray and constructor handles
 * once. Each conversion passes the array as a single native pointer and runs the most derived
 * native override. It then rethrows native failures and unboxes the enum result.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace PelreTix.EpicOnlineServices;

public class ListOfStringsToInputStateButtonFlags : ListOfStringsToEnumConverter<global::Epic.OnlineServices.UI.InputStateButtonFlags>
{
    private static readonly nint NativeMethodInfoPtr_FromStringArray_Protected_Virtual_InputStateButtonFlags_JArray_0;
    
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    
    public override unsafe global::Epic.OnlineServices.UI.InputStateButtonFlags FromStringArray(global::Newtonsoft.Json.Linq.JArray array)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // A single slot holds the array pointer, which is zero when array is null; the native
        // override decides what null means.
        IntPtr* args = stackalloc IntPtr[1];
        args[0] = IL2CPP.Il2CppObjectBaseToPtr(array);
        IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_FromStringArray_Protected_Virtual_InputStateButtonFlags_JArray_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var exc);
        // Must run before unboxing, since a failed call yields no result to unbox.
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // Dereferences the unboxed payload to copy out the combined button flags.
        return *(global::Epic.OnlineServices.UI.InputStateButtonFlags*)IL2CPP.il2cpp_object_unbox(ptr);
    }

    /// <summary>
    /// Binds once before first use; the token lookups depend on the class pointer found first.
    /// </summary>
    static ListOfStringsToInputStateButtonFlags()
    {
        Il2CppClassPointerStore<ListOfStringsToInputStateButtonFlags>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "ListOfStringsToInputStateButtonFlags");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ListOfStringsToInputStateButtonFlags>.NativeClassPtr);
        NativeMethodInfoPtr_FromStringArray_Protected_Virtual_InputStateButtonFlags_JArray_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListOfStringsToInputStateButtonFlags>.NativeClassPtr, 100663471);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListOfStringsToInputStateButtonFlags>.NativeClassPtr, 100663472);
    }

    /// <summary>
    /// Used to wrap a native instance that already exists.
    /// </summary>
    public ListOfStringsToInputStateButtonFlags(IntPtr pointer)
        : base(pointer)
    {
    }

    public unsafe ListOfStringsToInputStateButtonFlags()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ListOfStringsToInputStateButtonFlags>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
}
