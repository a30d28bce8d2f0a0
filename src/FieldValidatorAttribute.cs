/*
 * Wraps a native IL2CPP attribute class so that managed code can create instances and run their
 * native constructor. The static constructor resolves the class and method handles once, and both
 * instance constructors depend on those handles being set.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace PelreTix.EpicOnlineServices
{
    public class FieldValidatorAttribute : Il2CppSystem.Attribute
    {
        private static readonly nint NativeMethodInfoPtr_FieldValueIsValid_Public_Abstract_Virtual_New_Boolean_Object_byref_String_0;
        private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

        static FieldValidatorAttribute()
        {
            // The class pointer must be stored before the handle lookups below, because each
            // lookup reads it.
            Il2CppClassPointerStore<FieldValidatorAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "FieldValidatorAttribute");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FieldValidatorAttribute>.NativeClassPtr);
            NativeMethodInfoPtr_FieldValueIsValid_Public_Abstract_Virtual_New_Boolean_Object_byref_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FieldValidatorAttribute>.NativeClassPtr, 100663386);
            NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FieldValidatorAttribute>.NativeClassPtr, 100663387);
        }

        [CallerCount(0)]
        public unsafe FieldValidatorAttribute()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FieldValidatorAttribute>.NativeClassPtr))
        {
            nint exceptionPtr;
            nint* argsPtr = null;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argsPtr, out exceptionPtr);
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
        }

        /// <summary>
        /// Wraps an existing native object without running any constructor.
        /// </summary>
        public FieldValidatorAttribute(nint pointer)
            : base(pointer)
        {
        }
    }
}
