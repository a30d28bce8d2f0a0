/*
 * Exposes a JSON converter implemented in the IL2CPP runtime to managed code. The static
 * constructor resolves the native class and one handle per method. Each call packs its arguments
 * as native pointers in a stack array, invokes the native object's most derived override, and
 * rethrows any native exception. ReadJson wraps the returned pointer in a managed object, and
 * CanConvert unboxes a bool.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace PelreTix.EpicOnlineServices;

public class GuidConverter : global::Newtonsoft.Json.JsonConverter
{
    /// <summary>
    /// Native method handle, set once in the static constructor and used as the key for the
    /// per-call virtual lookup.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_WriteJson_Public_Virtual_Void_JsonWriter_Object_JsonSerializer_0;
    
    private static readonly nint NativeMethodInfoPtr_ReadJson_Public_Virtual_Object_JsonReader_Type_Object_JsonSerializer_0;
    
    private static readonly nint NativeMethodInfoPtr_CanConvert_Public_Virtual_Boolean_Type_0;
    
    /// <summary>
    /// Constructor handle, invoked directly rather than through a virtual lookup because
    /// constructors are not overridden.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    
    public override unsafe void WriteJson(global::Newtonsoft.Json.JsonWriter writer, global::Il2CppSystem.Object value, global::Newtonsoft.Json.JsonSerializer serializer)
    {
        // Fails fast when this wrapper has no native object behind it, before any argument
        // pointers are built.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Slot order must match the native parameter order, and a null managed argument is passed
        // as a zero pointer.
        IntPtr* args = stackalloc IntPtr[3];
        args[0] = IL2CPP.Il2CppObjectBaseToPtr(writer);
        args[1] = IL2CPP.Il2CppObjectBaseToPtr(value);
        args[2] = IL2CPP.Il2CppObjectBaseToPtr(serializer);
        // The virtual lookup means a native subclass's override runs, not only this class's
        // implementation.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_WriteJson_Public_Virtual_Void_JsonWriter_Object_JsonSerializer_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var exc);
        // A non-zero exception pointer is turned into a managed exception and thrown here.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    public override unsafe global::Il2CppSystem.Object ReadJson(global::Newtonsoft.Json.JsonReader reader, global::Il2CppSystem.Type objectType, global::Il2CppSystem.Object existingValue, global::Newtonsoft.Json.JsonSerializer serializer)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr* args = stackalloc IntPtr[4];
        args[0] = IL2CPP.Il2CppObjectBaseToPtr(reader);
        args[1] = IL2CPP.Il2CppObjectBaseToPtr(objectType);
        args[2] = IL2CPP.Il2CppObjectBaseToPtr(existingValue);
        args[3] = IL2CPP.Il2CppObjectBaseToPtr(serializer);
        IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ReadJson_Public_Virtual_Object_JsonReader_Type_Object_JsonSerializer_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        global::Il2CppSystem.Object result;
        // A zero pointer is a native null; any other pointer is wrapped as a managed object
        // through the object pool.
        if (ptr == IntPtr.Zero)
        {
            result = null;
        }
        else
        {
            result = global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Object>(ptr);
        }
        return result;
    }

    public override unsafe bool CanConvert(global::Il2CppSystem.Type objectType)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr* args = stackalloc IntPtr[1];
        args[0] = IL2CPP.Il2CppObjectBaseToPtr(objectType);
        IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CanConvert_Public_Virtual_Boolean_Type_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The native bool arrives boxed; unboxing gives a pointer to its payload, which is read as
        // a C# bool.
        return *(bool*)IL2CPP.il2cpp_object_unbox(ptr);
    }

    /// <summary>
    /// Runs before first use. It finds the native class by assembly, namespace and name and runs
    /// its class initializer. It then resolves each method by metadata token against that class
    /// pointer, so the class lookup must come first.
    /// </summary>
    static GuidConverter()
    {
        Il2CppClassPointerStore<GuidConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "GuidConverter");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GuidConverter>.NativeClassPtr);
        NativeMethodInfoPtr_WriteJson_Public_Virtual_Void_JsonWriter_Object_JsonSerializer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GuidConverter>.NativeClassPtr, 100663465);
        NativeMethodInfoPtr_ReadJson_Public_Virtual_Object_JsonReader_Type_Object_JsonSerializer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GuidConverter>.NativeClassPtr, 100663466);
        NativeMethodInfoPtr_CanConvert_Public_Virtual_Boolean_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GuidConverter>.NativeClassPtr, 100663467);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GuidConverter>.NativeClassPtr, 100663468);
    }

    /// <summary>
    /// Wraps an existing native object without running its native constructor.
    /// </summary>
    public GuidConverter(IntPtr pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Allocates a fresh native object, then runs its parameterless native constructor with no
    /// argument array.
    /// </summary>
    public unsafe GuidConverter()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GuidConverter>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
}
