/*
 * Exposes a native IL2CPP event-args object to managed code, carrying an old and a new value of
 * TValueType. The static constructor resolves the native class closed over TValueType, initializes
 * it, and caches handles for the two fields and the constructor. Each property getter then reads
 * its value directly from the native object's memory at that field's offset. It does not call into
 * native code.
 */
namespace PelreTix.Common;

using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Attributes;
#pragma warning disable CS0108
#nullable enable
public class ValueChangedEventArgs<TValueType> : Il2CppSystem.EventArgs
{
    private static readonly System.IntPtr NativeFieldInfoPtr_OldValue;
    private static readonly System.IntPtr NativeFieldInfoPtr_NewValue;
    private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_TValueType_TValueType_0;
    
    static ValueChangedEventArgs()
    {
        // Finds the open ValueChangedEventArgs`1 definition and closes it over TValueType's native
        // type, so that, for example, ValueChangedEventArgs<int> gets its own class pointer. This
        // needs TValueType's native class pointer to be registered already.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<PelreTix.Common.ValueChangedEventArgs<TValueType>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.Common", "ValueChangedEventArgs`1"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TValueType>.NativeClassPtr))})).TypeHandle.value);
        // Native class initialization runs before the field and method lookups below, which read
        // from this class.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<PelreTix.Common.ValueChangedEventArgs<TValueType>>.NativeClassPtr);
        // Fields are looked up by name, but their offsets are fetched again on every read.
        PelreTix.Common.ValueChangedEventArgs<TValueType>.NativeFieldInfoPtr_OldValue = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<PelreTix.Common.ValueChangedEventArgs<TValueType>>.NativeClassPtr, "OldValue");
        PelreTix.Common.ValueChangedEventArgs<TValueType>.NativeFieldInfoPtr_NewValue = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<PelreTix.Common.ValueChangedEventArgs<TValueType>>.NativeClassPtr, "NewValue");
        PelreTix.Common.ValueChangedEventArgs<TValueType>.NativeMethodInfoPtr__ctor_Public_Void_TValueType_TValueType_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PelreTix.Common.ValueChangedEventArgs<TValueType>>.NativeClassPtr, 100663323);
    }
    
    /// <summary>
    /// Wraps a native object that already exists. No native constructor runs.
    /// </summary>
    public ValueChangedEventArgs(System.IntPtr pointer) : base(pointer)
    {
    }
    
    public TValueType OldValue
    {
        get
        {
            // The value's address is the object's native pointer plus the field's byte offset.
            var mem = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(PelreTix.Common.ValueChangedEventArgs<TValueType>.NativeFieldInfoPtr_OldValue);
            // The flags mark mem as a field address, not as a returned or boxed object.
            return Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<TValueType>(mem, true, false);
        }
    }
    
    
    public TValueType NewValue
    {
        get
        {
            // Reads the same way as OldValue, but at NewValue's own field offset.
            var mem = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(PelreTix.Common.ValueChangedEventArgs<TValueType>.NativeFieldInfoPtr_NewValue);
            return Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<TValueType>(mem, true, false);
        }
    }
}
