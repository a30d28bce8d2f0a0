/*
 * Managed wrapper around a native generic container that holds a value of T in its _value field.
 * The static constructor closes the native class over T, initializes it, and caches the field
 * handle and the handles for Unwrap and the protected constructor. An instance either wraps an
 * existing native pointer or is created fresh by the parameterless constructor. That constructor
 * allocates a native object and then runs the native constructor on it. Unwrap gets the value
 * through a native call, while _value reads the field's memory directly.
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
public class Wrapped<T> : Il2CppSystem.Object where T : new()
{
    private static readonly System.IntPtr NativeFieldInfoPtr__value;
    private static readonly System.IntPtr NativeMethodInfoPtr_Unwrap_Public_T_0;
    private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;
    
    static Wrapped()
    {
        // Closes the open Wrapped`1 definition over T's native type. T's native class pointer must
        // already be registered.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<PelreTix.Common.Wrapped<T>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.Common", "Wrapped`1"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr))})).TypeHandle.value);
        // Initialization must come before the field and method handles below are resolved against
        // this class.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<PelreTix.Common.Wrapped<T>>.NativeClassPtr);
        PelreTix.Common.Wrapped<T>.NativeFieldInfoPtr__value = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<PelreTix.Common.Wrapped<T>>.NativeClassPtr, "_value");
        PelreTix.Common.Wrapped<T>.NativeMethodInfoPtr_Unwrap_Public_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PelreTix.Common.Wrapped<T>>.NativeClassPtr, 100663324);
        PelreTix.Common.Wrapped<T>.NativeMethodInfoPtr__ctor_Protected_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PelreTix.Common.Wrapped<T>>.NativeClassPtr, 100663325);
    }
    
    [CallerCount(0)]
    public unsafe T Unwrap()
    {
        // Unwrap takes no parameters, so no argument array is passed.
        var il2cpp_args = (void**)null;
        System.IntPtr exc;
        var asmRet = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Unwrap_Public_T_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), il2cpp_args, out exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        // Unlike the field reads, these flags treat asmRet as a returned object, possibly boxed
        // when T is a value type, and not as a field address.
        return Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<T>(asmRet, false, true);
    }

    /// <summary>
    /// The chained this(...) allocates the native object first, and the body then runs the native
    /// constructor on it. If that constructor throws, the allocated object is left behind and the
    /// exception surfaces here.
    /// </summary>
    [CallerCount(0)]
    public unsafe Wrapped() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<PelreTix.Common.Wrapped<T>>.NativeClassPtr))
    {
        var il2cpp_args = (void**)null;
        System.IntPtr exc;
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), il2cpp_args, out exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps a native object that already exists without running any native constructor.
    /// </summary>
    public Wrapped(System.IntPtr pointer) : base(pointer)
    {
    }

    public unsafe T _value
    {
        get
        {
            // The address is the native object pointer plus the _value field offset. The offset is
            // fetched again on each access.
            var mem = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(PelreTix.Common.Wrapped<T>.NativeFieldInfoPtr__value);
            return Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<T>(mem, true, false);
        }
    }
}
