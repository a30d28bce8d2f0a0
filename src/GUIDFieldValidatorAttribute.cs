/*
 * Wraps a native GUID field validator attribute, which derives from FieldValidatorAttribute, and
 * exposes its static NotAGuidMessage string. The static constructor looks up the class, the static
 * field and the method handles. The parameterless constructor allocates a native object and runs
 * its native constructor, while the pointer constructor only wraps an existing object.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace PelreTix.EpicOnlineServices
{
    public class GUIDFieldValidatorAttribute : FieldValidatorAttribute
    {
        private static readonly nint NativeFieldInfoPtr_NotAGuidMessage;
        private static readonly nint NativeMethodInfoPtr_FieldValueIsValid_Public_Virtual_Boolean_Object_byref_String_0;
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

        static GUIDFieldValidatorAttribute()
        {
            Il2CppClassPointerStore<GUIDFieldValidatorAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "GUIDFieldValidatorAttribute");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GUIDFieldValidatorAttribute>.NativeClassPtr);
            NativeFieldInfoPtr_NotAGuidMessage = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GUIDFieldValidatorAttribute>.NativeClassPtr, "NotAGuidMessage");
            NativeMethodInfoPtr_FieldValueIsValid_Public_Virtual_Boolean_Object_byref_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GUIDFieldValidatorAttribute>.NativeClassPtr, 100663390);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GUIDFieldValidatorAttribute>.NativeClassPtr, 100663391);
        }

        [CallerCount(0)]
        public unsafe GUIDFieldValidatorAttribute()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GUIDFieldValidatorAttribute>.NativeClassPtr))
        {
            nint exceptionPtr;
            nint* argsPtr = null;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argsPtr, out exceptionPtr);
            // Turns a non-zero native exception pointer into a thrown managed exception.
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
        }

        public GUIDFieldValidatorAttribute(nint pointer)
            : base(pointer)
        {
        }

        public static unsafe string NotAGuidMessage
        {
            get
            {
                nint valuePtr;
                // The native runtime copies the static field's string pointer into valuePtr, which
                // is then converted to a managed string.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_NotAGuidMessage, (void*)(&valuePtr));
                return IL2CPP.Il2CppStringToManaged(valuePtr);
            }
            set
            {
                // Assigning converts the managed string to a new native string and replaces the
                // static value seen by every native reader of this field.
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_NotAGuidMessage, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }
    }
}
