/*
 * Wraps a native IL2CPP value type so managed code can read and write a sandbox identifier string,
 * check whether it is valid or empty, parse one from a string, and compare or hash instances. The
 * static constructor resolves the class, runs its native static initialization, and caches field
 * and method handles. Every member relies on those handles, so none can be used before it
 * finishes. Each method converts its arguments to native pointers, calls through
 * il2cpp_runtime_invoke, rethrows any native exception, and converts the result back. The two
 * field properties skip the call path and read or write native memory at the field's offset.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace PelreTix.EpicOnlineServices;

/// <summary>
/// The wrapper holds the address of a boxed native struct through its base class. Method calls pass
/// the unboxed data pointer, while the field properties add offsets to the box address itself.
/// </summary>
public sealed class SandboxId : Il2CppSystem.ValueType
{
    /// <summary>
    /// Field handles are looked up by name and only feed il2cpp_field_get_offset and the static
    /// get/set calls further down.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__value;
    
    private static readonly IntPtr NativeFieldInfoPtr_PreProductionEnvironmentRegex;
    
    /// <summary>
    /// Method handles are looked up by metadata token. The two IsNullOrEmpty overloads differ only
    /// in parameter type, and a token tells them apart where the name alone could not.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_Value_Public_get_String_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_set_Value_Public_set_Void_String_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_IsValid_Public_Boolean_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_IsNullOrEmpty_Public_Static_Boolean_String_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_IsNullOrEmpty_Public_Static_Boolean_SandboxId_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_FromString_Public_Static_SandboxId_String_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_get_IsEmpty_Public_get_Boolean_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_SandboxId_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_ToString_Public_Virtual_String_0;
    
    static SandboxId()
    {
        // The class pointer must be stored first, because every lookup below takes it as input.
        Il2CppClassPointerStore<SandboxId>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "SandboxId");
        // Running the native class initializer before the lookups means the static field read by
        // PreProductionEnvironmentRegex already holds its initialized value.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SandboxId>.NativeClassPtr);
        NativeFieldInfoPtr__value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SandboxId>.NativeClassPtr, "_value");
        NativeFieldInfoPtr_PreProductionEnvironmentRegex = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SandboxId>.NativeClassPtr, "PreProductionEnvironmentRegex");
        NativeMethodInfoPtr_get_Value_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SandboxId>.NativeClassPtr, 100663547);
        NativeMethodInfoPtr_set_Value_Public_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SandboxId>.NativeClassPtr, 100663548);
        NativeMethodInfoPtr_IsValid_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SandboxId>.NativeClassPtr, 100663549);
        NativeMethodInfoPtr_IsNullOrEmpty_Public_Static_Boolean_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SandboxId>.NativeClassPtr, 100663550);
        NativeMethodInfoPtr_IsNullOrEmpty_Public_Static_Boolean_SandboxId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SandboxId>.NativeClassPtr, 100663551);
        NativeMethodInfoPtr_FromString_Public_Static_SandboxId_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SandboxId>.NativeClassPtr, 100663552);
        NativeMethodInfoPtr_get_IsEmpty_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SandboxId>.NativeClassPtr, 100663553);
        NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_SandboxId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SandboxId>.NativeClassPtr, 100663554);
        NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SandboxId>.NativeClassPtr, 100663555);
        NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SandboxId>.NativeClassPtr, 100663556);
        NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SandboxId>.NativeClassPtr, 100663557);
    }
    
    public unsafe string Value
    {
        [global::Il2CppInterop.Common.Attributes.CallerCount(1)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 785, RefRangeEnd = 786, XrefRangeStart = 785, XrefRangeEnd = 786, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            // The converted pointer is discarded here; the same conversion is repeated inside the
            // invoke call below.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // The getter takes no arguments, but il2cpp_runtime_invoke still needs an argument
            // array pointer, so a zero-length one is passed.
            IntPtr* args = stackalloc IntPtr[0];
            // A value-type instance method expects a pointer to the struct's data rather than to
            // the box, hence the unbox of this. The string result comes back as a native string
            // pointer.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Value_Public_get_String_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return IL2CPP.Il2CppStringToManaged(result);
        }
        
        [global::Il2CppInterop.Common.Attributes.CallerCount(3)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 651530, RefRangeEnd = 651533, XrefRangeStart = 651415, XrefRangeEnd = 651530, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        set
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // One pointer-sized slot holds the single argument.
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.ManagedStringToIl2Cpp(value);
            // The setter returns void, so the invoke result is ignored. The managed string was
            // converted to a native string before the call.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Value_Public_set_Void_String_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }
    
    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 651533, XrefRangeEnd = 651534, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe bool IsValid()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc IntPtr[0];
        // The native boolean result is returned boxed, so the next lines unbox it and read the
        // value.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsValid_Public_Boolean_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(bool*)IL2CPP.il2cpp_object_unbox(result);
    }
    
    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 651534, XrefRangeEnd = 651537, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe bool IsNullOrEmpty(string sandboxString)
    {
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc IntPtr[1];
        *args = IL2CPP.ManagedStringToIl2Cpp(sandboxString);
        // A static method has no instance, so IntPtr.Zero takes the place of the this pointer.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsNullOrEmpty_Public_Static_Boolean_String_0, IntPtr.Zero, (void**)args, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(bool*)IL2CPP.il2cpp_object_unbox(result);
    }
    
    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 651537, XrefRangeEnd = 651540, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe bool IsNullOrEmpty(SandboxId sandboxId)
    {
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc IntPtr[1];
        *args = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(sandboxId));
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsNullOrEmpty_Public_Static_Boolean_SandboxId_0, IntPtr.Zero, (void**)args, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(bool*)IL2CPP.il2cpp_object_unbox(result);
    }
    
    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 651540, XrefRangeEnd = 651541, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe SandboxId FromString(string sandboxString)
    {
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc IntPtr[1];
        *args = IL2CPP.ManagedStringToIl2Cpp(sandboxString);
        // The native method returns a boxed SandboxId. The constructor below wraps that box
        // directly instead of allocating another one.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_FromString_Public_Static_SandboxId_String_0, IntPtr.Zero, (void**)args, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return new SandboxId(result);
    }
    
    public unsafe bool IsEmpty
    {
        [global::Il2CppInterop.Common.Attributes.CallerCount(3)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 651544, RefRangeEnd = 651547, XrefRangeStart = 651541, XrefRangeEnd = 651544, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IntPtr* args = stackalloc IntPtr[0];
            // Follows the same unbox-invoke-unbox pattern as IsValid. The two can be told apart
            // only by the native code they call.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsEmpty_Public_get_Boolean_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return *(bool*)IL2CPP.il2cpp_object_unbox(result);
        }
    }
    
    [global::Il2CppInterop.Common.Attributes.CallerCount(8)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 651547, RefRangeEnd = 651555, XrefRangeStart = 651547, XrefRangeEnd = 651547, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe bool Equals(SandboxId other)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc IntPtr[1];
        *args = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(other));
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_SandboxId_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(bool*)IL2CPP.il2cpp_object_unbox(result);
    }
    
    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 651555, XrefRangeEnd = 651557, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override unsafe bool Equals(Il2CppSystem.Object obj)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc IntPtr[1];
        *args = IL2CPP.Il2CppObjectBaseToPtr(obj);
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(bool*)IL2CPP.il2cpp_object_unbox(result);
    }
    
    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    public unsafe override int GetHashCode()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc IntPtr[0];
        // The native hash is computed on the unboxed instance. Equals(SandboxId) and
        // Equals(object) are also native, so the hash and equality stay consistent only as far as
        // the native side keeps them so.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The int result comes back boxed, so it is unboxed and dereferenced as a 32-bit integer.
        return *(int*)IL2CPP.il2cpp_object_unbox(result);
    }
    
    [global::Il2CppInterop.Common.Attributes.CallerCount(1)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 785, RefRangeEnd = 786, XrefRangeStart = 785, XrefRangeEnd = 786, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe override string ToString()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc IntPtr[0];
        // Calls the native override, so the text is whatever the native ToString builds. It is not
        // necessarily equal to Value.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ToString_Public_Virtual_String_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return IL2CPP.Il2CppStringToManaged(result);
    }
    
    /// <summary>
    /// Wraps an existing native object pointer without allocating anything, as FromString does with
    /// the box returned by the runtime.
    /// </summary>
    public SandboxId(IntPtr pointer) : base(pointer)
    {
    }
    
    /// <summary>
    /// Allocates a fresh boxed instance of the native class. No native constructor is called here.
    /// </summary>
    public SandboxId() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SandboxId>.NativeClassPtr))
    {
    }
    
    public unsafe string _value
    {
        get
        {
            // Reads the string pointer stored at the field's offset from the box address and
            // converts it to a managed string. Unlike Value, no native method runs.
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__value)));
        }
        set
        {
            IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier, so the collector tracks the new string
            // reference. A plain pointer write would bypass that tracking.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__value), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }
    
    public static unsafe string PreProductionEnvironmentRegex
    {
        get
        {
            IntPtr val = default(IntPtr);
            // The runtime copies the static field's value, a native string pointer, into the local
            // val, which is then converted to a managed string.
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_PreProductionEnvironmentRegex, (void*)(&val));
            return IL2CPP.Il2CppStringToManaged(val);
        }
        set
        {
            // The managed string is converted to a native string, and that pointer is handed to
            // the runtime to store in the static field.
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_PreProductionEnvironmentRegex, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }
}
