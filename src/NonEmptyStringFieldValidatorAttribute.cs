/*
 * Wraps a native validator attribute for non-empty strings and exposes its static
 * FieldIsEmptyMessage string. Handles for the class, that static field and the methods are
 * resolved once in the static constructor, which must run before any constructor or property here
 * uses them. Instances come either from allocating and natively constructing a new object or from
 * wrapping an existing pointer.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace PelreTix.EpicOnlineServices
{
    public class NonEmptyStringFieldValidatorAttribute : FieldValidatorAttribute
    {
        private static readonly nint NativeFieldInfoPtr_FieldIsEmptyMessage;
        private static readonly nint NativeMethodInfoPtr_FieldValueIsValid_Public_Virtual_Boolean_Object_byref_String_0;
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

        static NonEmptyStringFieldValidatorAttribute()
        {
            Il2CppClassPointerStore<NonEmptyStringFieldValidatorAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "NonEmptyStringFieldValidatorAttribute");
            // Class initialization comes before the field lookup so that the native static
            // constructor has run before the static field is read through these handles.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NonEmptyStringFieldValidatorAttribute>.NativeClassPtr);
            NativeFieldInfoPtr_FieldIsEmptyMessage = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NonEmptyStringFieldValidatorAttribute>.NativeClassPtr, "FieldIsEmptyMessage");
            NativeMethodInfoPtr_FieldValueIsValid_Public_Virtual_Boolean_Object_byref_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NonEmptyStringFieldValidatorAttribute>.NativeClassPtr, 100663392);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NonEmptyStringFieldValidatorAttribute>.NativeClassPtr, 100663393);
        }

        [CallerCount(0)]
        public unsafe NonEmptyStringFieldValidatorAttribute()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NonEmptyStringFieldValidatorAttribute>.NativeClassPtr))
        {
            nint exceptionPtr;
            nint* argsPtr = null;
            // Passes a null argument array because the native constructor takes no parameters. The
            // object pointer must be non-null, or the call throws first.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argsPtr, out exceptionPtr);
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
        }

        public NonEmptyStringFieldValidatorAttribute(nint pointer)
            : base(pointer)
        {
        }

        public static unsafe string FieldIsEmptyMessage
        {
            get
            {
                nint valuePtr;
                // Reads the static field by handle, not by offset, because static storage is not
                // part of the instance layout.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_FieldIsEmptyMessage, (void*)(&valuePtr));
                return IL2CPP.Il2CppStringToManaged(valuePtr);
            }
            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_FieldIsEmptyMessage, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }
    }
}
