/*
 * Exposes a native file-path configuration attribute and its Extension string to managed code. The
 * static constructor resolves the class, the backing field and the method handles. Extension reads
 * through the native getter, while _Extension_k__BackingField reads and writes the field's memory
 * directly at the offset the runtime reports. Strings are converted each time they cross the
 * boundary, in both directions.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace PelreTix.EpicOnlineServices
{
    public class FilePathFieldAttribute : ConfigFieldAttribute
    {
        private static readonly nint NativeFieldInfoPtr__Extension_k__BackingField;
        private static readonly nint NativeMethodInfoPtr_get_Extension_Public_get_String_0;
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_String_String_Int32_0;

        static FilePathFieldAttribute()
        {
            Il2CppClassPointerStore<FilePathFieldAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "FilePathFieldAttribute");
            // Runs the native class initializer so that static state is ready before any handle is
            // used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FilePathFieldAttribute>.NativeClassPtr);
            NativeFieldInfoPtr__Extension_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FilePathFieldAttribute>.NativeClassPtr, "<Extension>k__BackingField");
            NativeMethodInfoPtr_get_Extension_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FilePathFieldAttribute>.NativeClassPtr, 100663388);
            NativeMethodInfoPtr__ctor_Public_Void_String_String_String_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FilePathFieldAttribute>.NativeClassPtr, 100663389);
        }

        public unsafe string Extension
        {
            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 5219, RefRangeEnd = 5220, XrefRangeStart = 5219, XrefRangeEnd = 5220, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                nint exceptionPtr;
                nint* argsPtr = null;
                // Calls the native getter with no arguments. A thrown native exception is rethrown
                // before the returned string pointer is converted.
                nint resultPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Extension_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argsPtr, out exceptionPtr);
                Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
                return IL2CPP.Il2CppStringToManaged(resultPtr);
            }
        }

        public FilePathFieldAttribute(nint pointer)
            : base(pointer)
        {
        }

        public unsafe string _Extension_k__BackingField
        {
            get
            {
                // The field address is the object's base pointer plus the offset looked up at run
                // time, so a change to the native class layout needs no edit here.
                nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Extension_k__BackingField));
                return IL2CPP.Il2CppStringToManaged(*(nint*)fieldPtr);
            }
            set
            {
                nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stores through the GC write barrier instead of a raw pointer write, so the
                // collector tracks the new string reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Extension_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }
    }
}
