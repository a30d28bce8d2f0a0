/*
 * Wraps a native generic object that pairs a name with a value of type T, so managed code can call
 * its methods and read its fields through the IL2CPP runtime. The static constructor resolves the
 * closed native class for the current T and caches field and method handles in static fields, and
 * every member depends on those handles. Each method wrapper turns this and its arguments into
 * native pointers, calls il2cpp_runtime_invoke, rethrows any native exception, and then converts
 * or unboxes the result. The field properties skip native methods and read or write memory at the
 * field's offset inside the native object, using a GC write barrier for each reference write.
 */
using IntPtr = System.IntPtr;

using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using System.Runtime.CompilerServices;

#nullable enable
namespace PelreTix.Common;

/// <summary>
/// Instances keep no copy of the name or value, so every read goes to the native object and sees
/// native changes at once.
/// </summary>
public class Named<T> : Il2CppSystem.Object
{
    /// <summary>
    /// These handles are set once for each closed T by the static constructor and, being static
    /// readonly, do not change afterward.
    /// </summary>
    private static readonly System.IntPtr NativeFieldInfoPtr_NameChanged;

    private static readonly System.IntPtr NativeFieldInfoPtr__Name_k__BackingField;

    private static readonly System.IntPtr NativeFieldInfoPtr_Value;

    private static readonly System.IntPtr NativeMethodInfoPtr_add_NameChanged_Public_add_Void_EventHandler_1_ValueChangedEventArgs_1_String_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_remove_NameChanged_Public_rem_Void_EventHandler_1_ValueChangedEventArgs_1_String_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_get_Name_Public_get_String_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_set_Name_Private_set_Void_String_0;

    private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_T_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_TrySetName_Public_Boolean_String_Boolean_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_CompareTo_Public_Virtual_Final_New_Int32_Named_1_T_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_T_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_Named_1_T_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_ToString_Public_Virtual_String_0;

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 650114, XrefRangeEnd = 650120, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public unsafe void add_NameChanged(Il2CppSystem.EventHandler<ValueChangedEventArgs<global::System.String>> value)
    {
        // Receives a pointer to any native exception raised by the invoked method; zero means the
        // call succeeded.
        IntPtr il2cppException = default(IntPtr);

        // One stack slot for each parameter, filled in parameter order with that argument's native
        // pointer.
        IntPtr* __args = stackalloc IntPtr[1];
        // The result is discarded; the call only checks that this wrapper is bound to a native
        // object before any argument is marshalled.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Uses the nullable conversion, so a null handler is passed to the native method as a zero
        // pointer.
        __args[0] = IL2CPP.Il2CppObjectBaseToPtr(value);

        // Calls the cached handle directly rather than resolving it against the object's runtime
        // class.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_add_NameChanged_Public_add_Void_EventHandler_1_ValueChangedEventArgs_1_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out il2cppException);

        // Turns a native exception into a managed throw, so the method returns only if the native
        // call succeeded.
        Il2CppException.RaiseExceptionIfNecessary(il2cppException);

    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 650120, XrefRangeEnd = 650123, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public unsafe void remove_NameChanged(Il2CppSystem.EventHandler<ValueChangedEventArgs<global::System.String>> value)
    {
        IntPtr il2cppException = default(IntPtr);

        IntPtr* __args = stackalloc IntPtr[1];
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        __args[0] = IL2CPP.Il2CppObjectBaseToPtr(value);

        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_remove_NameChanged_Public_rem_Void_EventHandler_1_ValueChangedEventArgs_1_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out il2cppException);

        Il2CppException.RaiseExceptionIfNecessary(il2cppException);

    }

    public unsafe global::System.String Name
    {
        [CallerCount(5)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 5, XrefRangeStart = 0, XrefRangeEnd = 5, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            IntPtr il2cppException = default(IntPtr);

            // The getter takes no parameters, so no argument array is needed.
            IntPtr* __args = null;
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

            var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Name_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out il2cppException);

            Il2CppException.RaiseExceptionIfNecessary(il2cppException);

            // The native string pointer returned by the invoke is converted into a managed
            // System.String for the caller.
            return IL2CPP.Il2CppStringToManaged(__result);
        }
        [CallerCount(67)]
        [CachedScanResults(RefRangeStart = 823, RefRangeEnd = 890, XrefRangeStart = 823, XrefRangeEnd = 890, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            IntPtr il2cppException = default(IntPtr);

            IntPtr* __args = stackalloc IntPtr[1];
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The managed string is converted to a native string because the native setter accepts
            // only native objects.
            __args[0] = IL2CPP.ManagedStringToIl2Cpp(value);

            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Name_Private_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out il2cppException);

            Il2CppException.RaiseExceptionIfNecessary(il2cppException);

        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 650127, XrefRangeEnd = 650128, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual unsafe int CompareTo(Named<T> other)
    {
        IntPtr il2cppException = default(IntPtr);

        IntPtr* __args = stackalloc IntPtr[1];
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // A null other is passed through as a zero pointer; how it compares is up to the native
        // method.
        __args[0] = IL2CPP.Il2CppObjectBaseToPtr(other);

        var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CompareTo_Public_Virtual_Final_New_Int32_Named_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out il2cppException);

        Il2CppException.RaiseExceptionIfNecessary(il2cppException);

        // The runtime returns the int boxed; unboxing yields a pointer to the payload, so a native
        // result of -1 is read here as -1.
        return *(int*)IL2CPP.il2cpp_object_unbox(__result);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 650129, XrefRangeEnd = 650130, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override unsafe bool Equals(Il2CppSystem.Object obj)
    {
        IntPtr il2cppException = default(IntPtr);

        IntPtr* __args = stackalloc IntPtr[1];
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        __args[0] = IL2CPP.Il2CppObjectBaseToPtr(obj);

        // Resolves the Equals override on the object's runtime class first, so a subclass override
        // is the one invoked, unlike CompareTo, which calls its handle directly.
        var __result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out il2cppException);

        Il2CppException.RaiseExceptionIfNecessary(il2cppException);

        return *(bool*)IL2CPP.il2cpp_object_unbox(__result);
    }

    [CallerCount(0)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual unsafe bool Equals(Named<T> other)
    {
        IntPtr il2cppException = default(IntPtr);

        IntPtr* __args = stackalloc IntPtr[1];
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        __args[0] = IL2CPP.Il2CppObjectBaseToPtr(other);

        // Calls the cached handle directly, then reads the boxed bool through its unboxed payload
        // pointer.
        var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_Named_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out il2cppException);

        Il2CppException.RaiseExceptionIfNecessary(il2cppException);

        return *(bool*)IL2CPP.il2cpp_object_unbox(__result);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 650130, XrefRangeEnd = 650137, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override unsafe global::System.Int32 GetHashCode()
    {
        IntPtr il2cppException = default(IntPtr);

        IntPtr* __args = null;
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

        // Resolved virtually like Equals(object), so the hash comes from the runtime class's
        // override, keeping it consistent with that Equals.
        var __result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out il2cppException);

        Il2CppException.RaiseExceptionIfNecessary(il2cppException);

        return *(int*)IL2CPP.il2cpp_object_unbox(__result);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 650137, XrefRangeEnd = 650141, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override unsafe global::System.String ToString()
    {
        IntPtr il2cppException = default(IntPtr);

        IntPtr* __args = null;
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

        // Also resolved virtually; the native string result is converted into a managed string.
        var __result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ToString_Public_Virtual_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out il2cppException);

        Il2CppException.RaiseExceptionIfNecessary(il2cppException);

        return IL2CPP.Il2CppStringToManaged(__result);
    }

    /// <summary>
    /// Wraps an existing native object pointer; no native constructor runs here.
    /// </summary>
    public Named(IntPtr pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Runs once for each closed T, before any member is used, and fills every handle that the
    /// members read.
    /// </summary>
    static Named()
    {
        // Finds the open class Named`1 in the named assembly, makes its generic type using T's
        // native type, and stores the resulting class pointer.
        // Il2CppClassPointerStore<T>.NativeClassPtr must already hold T's class, or no correct
        // closed type can be built.
        Il2CppClassPointerStore<Named<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.Common", "Named`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        // Initializes the native class before any field or method handle taken from it is used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Named<T>>.NativeClassPtr);
        // Fields are looked up by their native names, including the auto-property backing field
        // name behind Name.
        NativeFieldInfoPtr_NameChanged = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Named<T>>.NativeClassPtr, "NameChanged");
        NativeFieldInfoPtr__Name_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Named<T>>.NativeClassPtr, "<Name>k__BackingField");
        NativeFieldInfoPtr_Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Named<T>>.NativeClassPtr, "Value");
        // Methods are looked up by token instead of by name, so each number binds to whichever
        // native method carries that token in this class.
        NativeMethodInfoPtr_add_NameChanged_Public_add_Void_EventHandler_1_ValueChangedEventArgs_1_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Named<T>>.NativeClassPtr, 100663302);
        NativeMethodInfoPtr_remove_NameChanged_Public_rem_Void_EventHandler_1_ValueChangedEventArgs_1_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Named<T>>.NativeClassPtr, 100663303);
        NativeMethodInfoPtr_get_Name_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Named<T>>.NativeClassPtr, 100663304);
        NativeMethodInfoPtr_set_Name_Private_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Named<T>>.NativeClassPtr, 100663305);
        NativeMethodInfoPtr__ctor_Public_Void_String_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Named<T>>.NativeClassPtr, 100663306);
        NativeMethodInfoPtr_TrySetName_Public_Boolean_String_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Named<T>>.NativeClassPtr, 100663307);
        NativeMethodInfoPtr_CompareTo_Public_Virtual_Final_New_Int32_Named_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Named<T>>.NativeClassPtr, 100663308);
        NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Named<T>>.NativeClassPtr, 100663309);
        NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Named<T>>.NativeClassPtr, 100663310);
        NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_Named_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Named<T>>.NativeClassPtr, 100663311);
        NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Named<T>>.NativeClassPtr, 100663312);
        NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Named<T>>.NativeClassPtr, 100663313);
    }

    public unsafe Il2CppSystem.EventHandler<ValueChangedEventArgs<global::System.String>> NameChanged
    {
        get
        {
            // The field's address is the native object pointer plus the offset stored in the field
            // handle.
            IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_NameChanged);
            IntPtr valuePtr = *(IntPtr*)fieldPtr;
            // A zero pointer means no handlers are attached and gives null; otherwise the pool
            // supplies a wrapper for that native delegate.
            return (valuePtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.EventHandler<ValueChangedEventArgs<global::System.String>>>(valuePtr);
        }
        set
        {
            IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The write goes through the GC write barrier so the collector records the new
            // reference, and a null value stores a zero pointer.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_NameChanged)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe global::System.String _Name_k__BackingField
    {
        get
        {
            IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Name_k__BackingField);
            // Reads the native string pointer held in the field and converts it to a managed
            // string.
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldPtr);
        }
        set
        {
            IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Writes the backing field directly, so the native Name setter does not run and
            // nothing it does happens.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Name_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Read-only on the managed side: no setter is provided, so the value can change only through
    /// native code.
    /// </summary>
    public unsafe T Value
    {
        get
        {
            IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Value);
            // isFieldPointer tells the helper that fieldPtr addresses the field itself, so a
            // value-type T is read in place (for T = int, the four bytes at the offset) and a
            // reference T is dereferenced first.
            return IL2CPP.PointerToValueGeneric<T>(fieldPtr, isFieldPointer: true, valueTypeWouldBeBoxed: false);
        }
    }
}
