// Stand-in for the Il2CppInterop runtime's IL2CPP class: the native calls that the proxies make, answered
// by the stand-in native runtime (NativeRuntime.cs) instead of the game's GameAssembly.
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
    static IL2CPP() => Domain.Load();

    /// <summary>
    /// An unknown class throws TypeLoadException in this stub, where Il2CppInterop logs an error
    /// and returns IntPtr.Zero.
    /// </summary>
    public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
        Domain.Find(assemblyName, namespaze, className).Pointer;

    public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName)
    {
        var enclosing = NativeClass.From(enclosingType);
        return enclosing.Nested.TryGetValue(nestedTypeName, out var nested)
            ? nested.Pointer
            : throw new TypeLoadException($"No class {nestedTypeName} in {enclosing.FullName}");
    }

    /// <summary>
    /// A field absent from the class and all its bases throws MissingFieldException in this stub,
    /// where Il2CppInterop logs an error and returns IntPtr.Zero.
    /// </summary>
    public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => NativeClass.From(clazz)[fieldName].Pointer;

    /// <summary>
    /// An undeclared token still yields a handle, with no body, in this stub, so the failure only
    /// comes at invoke as MissingMethodException; Il2CppInterop instead logs and returns
    /// IntPtr.Zero at lookup.
    /// </summary>
    public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => NativeClass.From(clazz).Handle(token).Pointer;

    public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, uint token) => GetIl2CppMethodByToken(clazz, (int)token);

    public static void il2cpp_runtime_class_init(IntPtr klass) => NativeClass.From(klass).EnsureInitialised();

    public static IntPtr il2cpp_object_new(IntPtr klass) => Domain.New(NativeClass.From(klass));

    /// <summary>Runs the method's body; a managed exception it throws comes back as a native exception object.</summary>
    public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
    {
        exc = IntPtr.Zero;
        try
        {
            return Domain.Run(Method(method), obj, (IntPtr*)param);
        }
        catch (Exception e)
        {
            exc = Il2CppSystem.Mscorlib.NewException(e);
            return IntPtr.Zero;
        }
    }

    public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) =>
        NativeClass.Of(obj).Override(Method(method)).Pointer;

    public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + NativeClass.HeaderSize;

    public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data) => Domain.Box(NativeClass.From(klass), data);

    public static uint il2cpp_field_get_offset(IntPtr field) => (uint)Field(field).Offset;

    public static void il2cpp_field_static_get_value(IntPtr field, void* value)
    {
        var f = Field(field);
        Buffer.MemoryCopy((void*)f.Static, value, f.Type.FieldSize, f.Type.FieldSize);
    }

    /// <summary>A reference-typed field takes the object pointer itself; a value-typed one copies the data it points at.</summary>
    public static void il2cpp_field_static_set_value(IntPtr field, void* value)
    {
        var f = Field(field);
        if (f.Type.IsValueType)
        {
            Buffer.MemoryCopy(value, (void*)f.Static, f.Type.FieldSize, f.Type.FieldSize);
        }
        else
        {
            *(IntPtr*)f.Static = (IntPtr)value;
        }
    }

    /// <summary>
    /// A plain pointer store with no GC write barrier, unlike the IL2CPP runtime's function.
    /// </summary>
    public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*)targetAddress = value;

    /// <summary>A class's type handle is the class pointer itself in this stand-in.</summary>
    public static IntPtr il2cpp_class_get_type(IntPtr klass) => klass;

    public static IntPtr il2cpp_class_from_type(IntPtr type) => type;

    public static IntPtr il2cpp_method_get_object(IntPtr method, IntPtr refclass) => Il2CppSystem.Mscorlib.NewMethodObject(Method(method));

    public static IntPtr il2cpp_method_get_from_reflection(IntPtr method) => Domain.ReadPointer(method + NativeClass.HeaderSize);

    public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

    public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) =>
        obj?.Pointer ?? throw new NullReferenceException("The object has no native object behind it");

    public static string Il2CppStringToManaged(IntPtr il2CppString) => Domain.ReadString(il2CppString);

    public static IntPtr ManagedStringToIl2Cpp(string str) => Domain.NewString(str);

    /// <summary>
    /// Reads a T at a pointer: a field slot (isFieldPointer) holds a reference or a value type's data; a
    /// returned value type is boxed (valueTypeWouldBeBoxed).
    /// </summary>
    public static T PointerToValueGeneric<T>(IntPtr pointer, bool isFieldPointer, bool valueTypeWouldBeBoxed)
    {
        var type = typeof(T);
        bool valueTypeProxy = type.IsSubclassOf(typeof(Il2CppSystem.ValueType));
        if (isFieldPointer && !type.IsValueType && !valueTypeProxy)
        {
            pointer = *(IntPtr*)pointer;
        }
        if (type == typeof(string))
        {
            return (T)(object)Domain.ReadString(pointer);
        }
        if (valueTypeProxy)
        {
            return Il2CppObjectPool.Get<T>(valueTypeWouldBeBoxed ? pointer : il2cpp_value_box(Il2CppClassPointerStore<T>.NativeClassPtr, pointer));
        }
        if (!type.IsValueType)
        {
            return pointer == IntPtr.Zero ? default : Il2CppObjectPool.Get<T>(pointer);
        }
        return Domain.Read<T>(valueTypeWouldBeBoxed ? il2cpp_object_unbox(pointer) : pointer);
    }

    private static NativeMethod Method(IntPtr method) => (NativeMethod)GCHandle.FromIntPtr(method).Target;

    private static NativeField Field(IntPtr field) => (NativeField)GCHandle.FromIntPtr(field).Target;
}
