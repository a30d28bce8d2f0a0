/*
 * Wraps a native generic safe-handle object so managed code can read its fields and call its
 * methods through the IL2CPP runtime. The static constructor closes the native open generic over
 * HandleType's native class, initialises the result, and then caches the field and method handles
 * that every accessor and call depends on. The field accessors add a cached field offset to the
 * object's address. The method wrappers pack their arguments into a pointer array, invoke through
 * the runtime and rethrow any native exception as a managed one.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace PelreTix.EpicOnlineServices
{
    public class GenericSafeHandle<HandleType> : Il2CppSystem.Runtime.ConstrainedExecution.CriticalFinalizerObject
    {
        /// <summary>
        /// These field handles belong to the closed class, and the properties look up each field's
        /// byte offset from them on every access.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_handleObject;
        private static readonly nint NativeFieldInfoPtr_disposedValue;
        /// <summary>
        /// These method handles are looked up by the fixed values passed below. The virtual ones
        /// are resolved again against the actual object at each call.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_HandleType_0;
        private static readonly nint NativeMethodInfoPtr_CurrentDomain_UnhandledException_Private_Void_Object_UnhandledExceptionEventArgs_0;
        private static readonly nint NativeMethodInfoPtr_ReleaseHandle_Protected_Abstract_Virtual_New_Void_0;
        private static readonly nint NativeMethodInfoPtr_IsValid_Public_Abstract_Virtual_New_Boolean_0;
        private static readonly nint NativeMethodInfoPtr_Dispose_Protected_Virtual_New_Void_Boolean_0;
        private static readonly nint NativeMethodInfoPtr_Finalize_Protected_Virtual_Void_0;
        private static readonly nint NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0;

        /// <summary>
        /// Order matters here. HandleType's native class pointer must already be registered,
        /// because the closed type is built from it, and the closed class pointer must be stored
        /// before any field or method is looked up on it.
        /// </summary>
        static GenericSafeHandle()
        {
            nint openClass = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "GenericSafeHandle`1");
            Il2CppSystem.Type openType = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(openClass));
            Il2CppSystem.Type argumentType = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<HandleType>.NativeClassPtr));
            // With one argument, the open GenericSafeHandle`1 becomes
            // GenericSafeHandle<HandleType>. All later lookups run on this closed class, not on
            // the open one.
            Il2CppSystem.Type closedType = openType.MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { argumentType }));
            Il2CppClassPointerStore<GenericSafeHandle<HandleType>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(closedType.TypeHandle.value);
            // Runs the closed class's native static initialisation before any of its members are
            // used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GenericSafeHandle<HandleType>>.NativeClassPtr);

            nint classPtr = Il2CppClassPointerStore<GenericSafeHandle<HandleType>>.NativeClassPtr;
            NativeFieldInfoPtr_handleObject = IL2CPP.GetIl2CppField(classPtr, "handleObject");
            NativeFieldInfoPtr_disposedValue = IL2CPP.GetIl2CppField(classPtr, "disposedValue");
            NativeMethodInfoPtr__ctor_Public_Void_HandleType_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663815);
            NativeMethodInfoPtr_CurrentDomain_UnhandledException_Private_Void_Object_UnhandledExceptionEventArgs_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663816);
            NativeMethodInfoPtr_ReleaseHandle_Protected_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663817);
            NativeMethodInfoPtr_IsValid_Public_Abstract_Virtual_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663818);
            NativeMethodInfoPtr_Dispose_Protected_Virtual_New_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663819);
            NativeMethodInfoPtr_Finalize_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663820);
            NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663821);
        }

        /// <summary>
        /// Only wraps an existing native object pointer and runs no native constructor, so the
        /// object must already be built.
        /// </summary>
        public GenericSafeHandle(nint pointer) : base(pointer)
        {
        }

        public unsafe HandleType handleObject
        {
            get
            {
                // The field's address is the object's start plus the field offset. The NotNull
                // conversion fails if this wrapper holds no native object.
                nint address = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_handleObject));
                // Reads the field slot as a HandleType value or wrapper.
                return IL2CPP.PointerToValueGeneric<HandleType>(address, true, false);
            }
        }

        public unsafe bool disposedValue
        {
            get
            {
                nint address = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_disposedValue));
                // Reads one byte straight from native memory as a bool, without any runtime call.
                return *(bool*)address;
            }
            // Writes the flag straight into native memory, and no native code runs when it
            // changes.
            set
            {
                *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_disposedValue)) = value;
            }
        }

        /// <summary>
        /// Calls the private native handler directly, without virtual lookup. This must wrap a live
        /// object, while sender and e use the non-throwing conversion and may be null.
        /// </summary>
        public unsafe void CurrentDomain_UnhandledException(Il2CppSystem.Object sender, Il2CppSystem.UnhandledExceptionEventArgs e)
        {
            // The result is discarded; the call only checks that this wraps a live pointer before
            // the arguments are built.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint* args = stackalloc nint[2];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(sender);
            args[1] = IL2CPP.Il2CppObjectBaseToPtr(e);
            nint exception;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CurrentDomain_UnhandledException_Private_Void_Object_UnhandledExceptionEventArgs_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Resolves the override on the actual native object before invoking, so a native
        /// subclass's implementation of the abstract method runs.
        /// </summary>
        public virtual unsafe void ReleaseHandle()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ReleaseHandle_Protected_Abstract_Virtual_New_Void_0);
            nint exception;
            IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Uses the same virtual resolution as ReleaseHandle, then returns the native result.
        /// </summary>
        public virtual unsafe bool IsValid()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_IsValid_Public_Abstract_Virtual_New_Boolean_0);
            nint exception;
            nint result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The runtime returns the bool boxed. Unboxing gives a pointer to its value, which is
            // read as one byte.
            return *(bool*)IL2CPP.il2cpp_object_unbox(result);
        }

        /// <summary>
        /// Resolves and invokes the native object's own Finalize through virtual lookup. Any native
        /// exception is rethrown here.
        /// </summary>
        public unsafe void Finalize()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Finalize_Protected_Virtual_Void_0);
            nint exception;
            IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Invokes the cached handle directly, without virtual lookup; the name marks the native
        /// method as final.
        /// </summary>
        public virtual unsafe void Dispose()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }
}
