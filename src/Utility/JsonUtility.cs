/*
 * Exposes a managed proxy for a JSON helper class that lives in the IL2CPP runtime, so managed
 * code can read its static serializer settings and call its generic parsing methods. The static
 * constructor resolves the native class, initializes it, and looks up the field and method handles
 * by name and metadata token. Every accessor and call below depends on those handles. Generic
 * calls go through nested holder classes that build a method handle closed over T once for each
 * type argument. FromJson and FromJsonFile then marshal the string, invoke the native method,
 * rethrow any native exception and convert the returned pointer to T.
 */
using System;
using Newtonsoft.Json;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace PelreTix.EpicOnlineServices.Utility
{
    public abstract class JsonUtility: Il2CppSystem.Object
    {
        /// <summary>
        /// Wraps an existing native object at the given pointer rather than allocating a new one.
        /// </summary>
        public JsonUtility(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Reads and writes the native static field directly, so a value set here is the one native
        /// code sees.
        /// </summary>
        public static unsafe JsonSerializerSettings s_serializerSettings
        {
            get
            {
                IntPtr jsonSerializerSettingsPtr;
                // Copies the field's pointer-sized value into the local; a zero pointer means the
                // native field holds null.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_serializerSettings, ((void*) (&jsonSerializerSettingsPtr)));
                // A non-zero pointer is turned into a managed wrapper through the object pool.
                return jsonSerializerSettingsPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<JsonSerializerSettings>(jsonSerializerSettingsPtr);
            }

            // Stores the pointer behind the passed wrapper; Il2CppObjectBaseToPtr gives a zero
            // pointer for null, so assigning null clears the native field.
            set
                => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_s_serializerSettings,
                    (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
        
        /// <summary>
        /// The field initializer wraps the open native method in a reflection MethodInfo, calls
        /// MakeGenericMethod with T's runtime type, and converts the result back to a native method
        /// pointer. Because it is a static field of a generic class, this runs separately for each
        /// T.
        /// </summary>
        private static class MethodInfoStoreGeneric_TryFromJson_Private_Static_Boolean_String_byref_T_0<T>
        {
            public static IntPtr Pointer =
                IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(
                    JsonUtility.NativeMethodInfoPtr_TryFromJson_Private_Static_Boolean_String_byref_T_0, Il2CppClassPointerStore<JsonUtility>.NativeClassPtr)).MakeGenericMethod((new Il2CppReferenceArray<Il2CppSystem.Type>(
                new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })))));
        }
        private static readonly IntPtr NativeFieldInfoPtr_s_serializerSettings;
        private static readonly IntPtr NativeMethodInfoPtr_TryFromJson_Private_Static_Boolean_String_byref_T_0;
        private static readonly IntPtr NativeMethodInfoPtr_ToJson_Public_Static_String_Object_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_FromJson_Public_Static_T_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_FromJsonFile_Public_Static_T_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_FromJsonOverwrite_Public_Static_Void_String_T_0;
        /// <summary>
        /// Order matters here: the class pointer must be stored and the class initialized before
        /// the field and method lookups, which all take it as their owner. The nested holders read
        /// these fields, so this constructor runs before any of them.
        /// </summary>
        static JsonUtility()
        {
            Il2CppClassPointerStore<JsonUtility>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices.Utility", "JsonUtility");
            // Runs the native class's static initializer so the static field is set up before it
            // is first read.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonUtility>.NativeClassPtr);
            NativeFieldInfoPtr_s_serializerSettings = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonUtility>.NativeClassPtr, "s_serializerSettings");
            // Each method handle is found by its metadata token instead of by name.
            NativeMethodInfoPtr_TryFromJson_Private_Static_Boolean_String_byref_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonUtility>.NativeClassPtr, 100664035);
            NativeMethodInfoPtr_ToJson_Public_Static_String_Object_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonUtility>.NativeClassPtr, 100664036);
            NativeMethodInfoPtr_FromJson_Public_Static_T_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonUtility>.NativeClassPtr, 100664037);
            NativeMethodInfoPtr_FromJsonFile_Public_Static_T_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonUtility>.NativeClassPtr, 100664038);
            NativeMethodInfoPtr_FromJsonOverwrite_Public_Static_Void_String_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonUtility>.NativeClassPtr, 100664039);
        }

        /// <summary>
        /// Same closing pattern as above, for FromJson; it is built the first time the holder is
        /// touched for a given T.
        /// </summary>
        private static class MethodInfoStoreGeneric_FromJson_Public_Static_T_String_0<T>
        {
            public static IntPtr Pointer =
                IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(
                    JsonUtility.NativeMethodInfoPtr_FromJson_Public_Static_T_String_0, Il2CppClassPointerStore<JsonUtility>.NativeClassPtr)).MakeGenericMethod((new Il2CppReferenceArray<Il2CppSystem.Type>(
                new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })))));
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe static T FromJson<T>(string json)
        {
            IntPtr exc;
            // Holds the single string argument. The zero instance pointer passed below marks a
            // static call.
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.ManagedStringToIl2Cpp(json);
            var ret = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_FromJson_Public_Static_T_String_0<T>.Pointer, IntPtr.Zero, (void**)args,
                    out exc);
            // Any native exception is rethrown as a managed one before the return pointer is used.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // Converts the returned object pointer to T, unboxing it when T is a value type.
            return IL2CPP.PointerToValueGeneric<T>(ret, false, true);
        }

        /// <summary>
        /// Same closing pattern, for FromJsonFile.
        /// </summary>
        private static class MethodInfoStoreGeneric_FromJsonFile_Public_Static_T_String_0<T>
        {
            public static IntPtr Pointer =
                IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(
                    JsonUtility.NativeMethodInfoPtr_FromJsonFile_Public_Static_T_String_0, Il2CppClassPointerStore<JsonUtility>.NativeClassPtr)).MakeGenericMethod((new Il2CppReferenceArray<Il2CppSystem.Type>(
                new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })))));
        }

        /// <summary>
        /// Same closing pattern, for FromJsonOverwrite.
        /// </summary>
        private static class MethodInfoStoreGeneric_FromJsonOverwrite_Public_Static_Void_String_T_0<T>
        {
            public static IntPtr Pointer =
                IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(
                    JsonUtility.NativeMethodInfoPtr_FromJsonOverwrite_Public_Static_Void_String_T_0, Il2CppClassPointerStore<JsonUtility>.NativeClassPtr)).MakeGenericMethod((new Il2CppReferenceArray<Il2CppSystem.Type>(
                new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })))));
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 654383, XrefRangeEnd = 654385, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe static T FromJsonFile<T>(string filepath)
        {
            IntPtr exc;
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.ManagedStringToIl2Cpp(filepath);
            var ret = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_FromJsonFile_Public_Static_T_String_0<T>.Pointer, IntPtr.Zero, (void**)args,
                    out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return IL2CPP.PointerToValueGeneric<T>(ret, false, true);
        }
    }
}
