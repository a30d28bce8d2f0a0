/*
 * Wraps a native IL2CPP attribute class from com.pelretix.eos.core.dll so managed code can read a
 * configuration group's label, collapsible flag and group labels. The static constructor resolves
 * the native class, runs its class initializer and caches field and method handles, and every
 * member below relies on those cached handles. The public properties call the native getters
 * through il2cpp_runtime_invoke. The backing-field properties instead read and write the object's
 * memory directly, at offsets the runtime reports. Instances are built around an existing native
 * object pointer.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace PelreTix.EpicOnlineServices
{
    public class ConfigGroupAttribute : Il2CppSystem.Attribute
    {
        /// <summary>
        /// Runs once before the type is first used. The class pointer must be stored first because
        /// each field and method lookup takes it as its argument, and the class is initialized
        /// before the handles are fetched.
        /// </summary>
        static ConfigGroupAttribute()
        {
            Il2CppClassPointerStore<ConfigGroupAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "ConfigGroupAttribute");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ConfigGroupAttribute>.NativeClassPtr);
            NativeFieldInfoPtr__Label_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ConfigGroupAttribute>.NativeClassPtr, "<Label>k__BackingField");
            NativeFieldInfoPtr__Collapsible_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ConfigGroupAttribute>.NativeClassPtr, "<Collapsible>k__BackingField");
            NativeFieldInfoPtr__GroupLabels_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ConfigGroupAttribute>.NativeClassPtr, "<GroupLabels>k__BackingField");
            NativeMethodInfoPtr_get_Label_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ConfigGroupAttribute>.NativeClassPtr, 100663373);
            NativeMethodInfoPtr_get_Collapsible_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ConfigGroupAttribute>.NativeClassPtr, 100663374);
            NativeMethodInfoPtr_get_GroupLabels_Public_get_Il2CppStringArray_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ConfigGroupAttribute>.NativeClassPtr, 100663375);
            NativeMethodInfoPtr__ctor_Public_Void_String_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ConfigGroupAttribute>.NativeClassPtr, 100663376);
            NativeMethodInfoPtr__ctor_Public_Void_String_Il2CppStringArray_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ConfigGroupAttribute>.NativeClassPtr, 100663377);
        }

        /// <summary>
        /// Goes through the native getter rather than the backing field, so any logic inside that
        /// getter still runs.
        /// </summary>
        public unsafe string Label
        {
            [CallerCount(18)]
            [CachedScanResults(RefRangeStart = 5, RefRangeEnd = 23, XrefRangeStart = 5, XrefRangeEnd = 23, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc;
                // An exception thrown inside the native getter comes back through exc and is
                // rethrown as a managed exception before the result is read.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Label_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return IL2CPP.Il2CppStringToManaged(result);
            }
        }

        /// <summary>
        /// Uses the same invoke pattern as Label, but the result pointer refers to a boxed value
        /// instead of a string.
        /// </summary>
        public unsafe bool Collapsible
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc;
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Collapsible_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // The invoke returns the boolean boxed as an object pointer, so it is unboxed and
                // the raw bool is read from the unboxed address.
                return *(bool*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        public unsafe Il2CppStringArray GroupLabels
        {
            [CallerCount(9)]
            [CachedScanResults(RefRangeStart = 897, RefRangeEnd = 906, XrefRangeStart = 897, XrefRangeEnd = 906, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc;
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_GroupLabels_Public_get_Il2CppStringArray_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // A zero pointer means the native array is null and maps to null. Otherwise
                // Il2CppObjectPool supplies the managed wrapper for that pointer.
                return (result == default(IntPtr)) ? null : Il2CppObjectPool.Get<Il2CppStringArray>(result);
            }
        }

        /// <summary>
        /// Wraps an existing native object without running any native constructor, so the fields
        /// hold whatever that object already contains.
        /// </summary>
        public ConfigGroupAttribute(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Reads the native backing field directly and bypasses the getter. The field address is
        /// the object's base pointer plus the offset the runtime reports for the cached field
        /// handle.
        /// </summary>
        public unsafe string _Label_k__BackingField
        {
            get
            {
                IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Label_k__BackingField));
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)ptr);
            }
            set
            {
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The managed string is converted to a native string and stored through the GC
                // write barrier, so the IL2CPP garbage collector sees the new reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Label_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        public unsafe bool _Collapsible_k__BackingField
        {
            get
            {
                IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Collapsible_k__BackingField));
                // A bool is held inline in the object, so it is read and written at the field
                // address with no unboxing and no write barrier.
                return *(bool*)ptr;
            }
            set
            {
                *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Collapsible_k__BackingField)) = value;
            }
        }

        public unsafe Il2CppStringArray _GroupLabels_k__BackingField
        {
            get
            {
                IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__GroupLabels_k__BackingField));
                IntPtr valuePtr = *(IntPtr*)ptr;
                // Uses the same zero-pointer-to-null rule as GroupLabels. A non-zero pointer is
                // wrapped through Il2CppObjectPool.
                return (valuePtr == default(IntPtr)) ? null : Il2CppObjectPool.Get<Il2CppStringArray>(valuePtr);
            }
            set
            {
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stores the wrapper's native pointer through the write barrier.
                // Il2CppObjectBaseToPtr is used here instead of the NotNull variant, so a null
                // value becomes a zero pointer.
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__GroupLabels_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Field handles are resolved once by the static constructor, while each field's offset is
        /// fetched again on every access.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__Label_k__BackingField;

        private static readonly IntPtr NativeFieldInfoPtr__Collapsible_k__BackingField;

        private static readonly IntPtr NativeFieldInfoPtr__GroupLabels_k__BackingField;

        /// <summary>
        /// Method handles for the native getters and constructors, found by metadata token in the
        /// static constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_get_Label_Public_get_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Collapsible_Public_get_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_GroupLabels_Public_get_Il2CppStringArray_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_Il2CppStringArray_Boolean_0;
    }
}
