// Stand-in for the game's native IL2CPP runtime, the part under Il2CppInterop: native classes, fields,
// methods, objects, strings, arrays and boxes live here. It is a plain stand-in, not IL2CPP: objects sit
// in unmanaged memory (class pointer at offset 0, fields from offset 16) and a method's body is managed
// code that the stood-in game registers (see ../shared/host-design.md).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime;

/// <summary>The managed body of a native method; value-type results come back boxed.</summary>
internal delegate IntPtr NativeBody(Call call);

/// <summary>One invocation: the method, the receiver (unboxed data for a value type) and the arguments.</summary>
internal readonly unsafe struct Call
{
    public readonly NativeMethod Method;
    public readonly IntPtr Self;
    private readonly IntPtr* args;

    public Call(NativeMethod method, IntPtr self, IntPtr* args) { Method = method; Self = self; this.args = args; }

    public IntPtr this[int index] => args[index];
}

internal sealed class NativeField
{
    public string Name;
    public NativeClass Type;
    public int Offset;
    public IntPtr Static;
    public readonly IntPtr Pointer;

    public NativeField() => Pointer = GCHandle.ToIntPtr(GCHandle.Alloc(this));
}

internal sealed class NativeMethod
{
    public NativeClass Class;
    public int Token;
    public string Name;
    public NativeBody Body;
    public NativeClass[] GenericArguments = Array.Empty<NativeClass>();
    public readonly IntPtr Pointer;

    public NativeMethod() => Pointer = GCHandle.ToIntPtr(GCHandle.Alloc(this));
}

/// <summary>A native class: its layout, statics, nested classes and the bodies of its methods by token.</summary>
internal sealed unsafe class NativeClass
{
    public const int HeaderSize = 16;

    public readonly string Assembly, Namespace, Name;
    public readonly NativeClass Parent;
    public readonly bool IsValueType;
    /// <summary>End of the instance data, header included (fields of a value type are laid out as boxed).</summary>
    public int Size = HeaderSize;
    /// <summary>The managed type a primitive, string, Guid or enum class stands for.</summary>
    public Type Managed;
    public NativeClass Definition, ArrayClass;
    public NativeClass[] GenericArguments = Array.Empty<NativeClass>();
    public int GenericParameter = -1;
    public Action Initialiser;
    public readonly List<NativeField> Fields = new();
    public readonly Dictionary<string, NativeClass> Nested = new();
    public readonly Dictionary<int, NativeMethod> Methods = new();
    public readonly IntPtr Pointer;
    internal IntPtr TypeObject;
    internal bool Initialised;
    private readonly Dictionary<int, NativeMethod> handles = new();

    public NativeClass(string assembly, string ns, string name, NativeClass parent = null, bool valueType = false)
    {
        Assembly = assembly; Namespace = ns; Name = name; Parent = parent; IsValueType = valueType;
        Size = parent?.Size ?? HeaderSize;
        Pointer = GCHandle.ToIntPtr(GCHandle.Alloc(this));
        if (assembly != null)
        {
            Domain.Register(this);
        }
    }

    public string FullName => string.IsNullOrEmpty(Namespace) ? Name : Namespace + "." + Name;

    /// <summary>Bytes a field of this type takes: a reference, or the data of a value type.</summary>
    public int FieldSize => IsValueType ? Size - HeaderSize : IntPtr.Size;

    public static NativeClass From(IntPtr pointer) => pointer == IntPtr.Zero ? null : (NativeClass)GCHandle.FromIntPtr(pointer).Target;

    public static NativeClass Of(IntPtr obj) => From(*(IntPtr*)obj);

    public NativeField Field(string name, NativeClass type, bool isStatic = false)
    {
        var field = new NativeField { Name = name, Type = type };
        int size = type.FieldSize;
        if (isStatic)
        {
            field.Static = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
        }
        else
        {
            int align = Math.Min(size, IntPtr.Size);
            Size = (Size + align - 1) / align * align;
            field.Offset = Size;
            Size += size;
        }
        Fields.Add(field);
        return field;
    }

    public NativeField FindField(string name)
    {
        for (var c = this; c != null; c = c.Parent)
        {
            var field = c.Fields.Find(f => f.Name == name);
            if (field != null)
            {
                return field;
            }
        }
        return null;
    }

    public NativeField this[string name] => FindField(name) ?? throw new MissingFieldException(FullName, name);

    public void Method(int token, string name, NativeBody body) => Methods[token] = new NativeMethod { Class = this, Token = token, Name = name, Body = body };

    /// <summary>The handle of a token on this class: the body is the one this class, or its generic definition, declares.</summary>
    public NativeMethod Handle(int token)
    {
        lock (handles)
        {
            if (!handles.TryGetValue(token, out var handle))
            {
                var declared = Declared(token);
                handle = new NativeMethod { Class = this, Token = token, Name = declared?.Name, Body = declared?.Body };
                handles[token] = handle;
            }
            return handle;
        }
    }

    private NativeMethod Declared(int token) => Methods.GetValueOrDefault(token) ?? Definition?.Methods.GetValueOrDefault(token);

    /// <summary>The override that this class or its nearest base declares for a method's name.</summary>
    public NativeMethod Override(NativeMethod method)
    {
        for (var c = this; c != null && method.Name != null; c = c.Parent)
        {
            foreach (var declared in (c.Definition ?? c).Methods.Values)
            {
                if (declared.Name == method.Name)
                {
                    return c.Handle(declared.Token);
                }
            }
        }
        return method;
    }

    public void EnsureInitialised()
    {
        if (!Initialised)
        {
            Initialised = true;
            Initialiser?.Invoke();
        }
    }
}

/// <summary>The loaded assemblies' classes, and the object, string, array and box helpers over them.</summary>
internal static unsafe class Domain
{
    private static readonly Dictionary<(string, string, string), NativeClass> classes = new();
    private static readonly Dictionary<Type, NativeClass> managed = new();
    private static readonly Dictionary<string, NativeClass> closed = new();

    static Domain()
    {
        Il2CppSystem.Mscorlib.Declare();
        Epic.OnlineServices.EosNative.Declare();
        Newtonsoft.Json.JsonNative.Declare();
        Game.Plugin.Declare();
    }

    /// <summary>Loads the assemblies; the first call declares every class.</summary>
    public static void Load() { }

    public static void Register(NativeClass c)
    {
        classes[(c.Assembly, c.Namespace, c.Name)] = c;
    }

    public static void Map(Type type, NativeClass c) => managed[type] = c;

    public static NativeClass Find(string assembly, string ns, string name) =>
        classes.GetValueOrDefault((assembly, ns, name)) ?? throw new TypeLoadException($"No class {ns}.{name} in {assembly}");

    /// <summary>The class of a primitive, string, Guid or enum; null for any other managed type.</summary>
    public static NativeClass ClassOf(Type type)
    {
        lock (managed)
        {
            if (managed.TryGetValue(type, out var c) || !type.IsEnum)
            {
                return c;
            }
            foreach (var known in classes.Values)
            {
                if (known.Namespace == type.Namespace && known.Name == type.Name && known.IsValueType)
                {
                    return managed[type] = known;
                }
            }
            return managed[type] = Primitive("mscorlib.dll", type.Namespace, type.Name, type);
        }
    }

    public static NativeClass Primitive(string assembly, string ns, string name, Type type)
    {
        var c = new NativeClass(null, ns, name, valueType: true) { Managed = type };
        c.Size += Marshal.SizeOf(type.IsEnum ? Enum.GetUnderlyingType(type) : type == typeof(bool) ? typeof(byte) : type);
        managed[type] = c;
        classes[(assembly, ns, name)] = c;
        return c;
    }

    /// <summary>Closes a generic definition over its arguments: its fields laid out anew with them.</summary>
    public static NativeClass Close(NativeClass definition, NativeClass[] arguments)
    {
        string key = definition.Pointer + "[" + string.Join(",", Array.ConvertAll(arguments, a => a.Pointer.ToString())) + "]";
        lock (closed)
        {
            if (closed.TryGetValue(key, out var c))
            {
                return c;
            }
            c = new NativeClass(null, definition.Namespace, definition.Name, definition.Parent, definition.IsValueType)
            {
                Definition = definition,
                GenericArguments = arguments,
            };
            foreach (var field in definition.Fields)
            {
                var type = field.Type.GenericParameter >= 0 ? arguments[field.Type.GenericParameter] : field.Type;
                c.Field(field.Name, type, field.Static != IntPtr.Zero);
            }
            return closed[key] = c;
        }
    }

    public static IntPtr New(NativeClass c)
    {
        var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)Math.Max(c.Size, NativeClass.HeaderSize));
        *(IntPtr*)obj = c.Pointer;
        return obj;
    }

    public static IntPtr NewString(string value)
    {
        if (value == null)
        {
            return IntPtr.Zero;
        }
        var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(NativeClass.HeaderSize + 4 + 2 * value.Length));
        *(IntPtr*)obj = Il2CppSystem.Mscorlib.String.Pointer;
        *(int*)(obj + NativeClass.HeaderSize) = value.Length;
        value.AsSpan().CopyTo(new Span<char>((void*)(obj + NativeClass.HeaderSize + 4), value.Length));
        return obj;
    }

    public static string ReadString(IntPtr obj) =>
        obj == IntPtr.Zero ? null : new string((char*)(obj + NativeClass.HeaderSize + 4), 0, *(int*)(obj + NativeClass.HeaderSize));

    /// <summary>A reference array: its length at offset 24, its elements from offset 32.</summary>
    public static NativeClass ArrayOf(NativeClass element) =>
        element.ArrayClass ??= new NativeClass(null, element.Namespace, element.Name + "[]");

    public static IntPtr NewArray(NativeClass element, IntPtr[] items)
    {
        var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(32 + IntPtr.Size * items.Length));
        *(IntPtr*)obj = ArrayOf(element).Pointer;
        *(long*)(obj + 24) = items.Length;
        items.AsSpan().CopyTo(new Span<IntPtr>((void*)(obj + 32), items.Length));
        return obj;
    }

    public static int ArrayLength(IntPtr array) => (int)*(long*)(array + 24);

    public static IntPtr ArrayItem(IntPtr array, int index) =>
        (uint)index < (uint)ArrayLength(array) ? ((IntPtr*)(array + 32))[index] : throw new IndexOutOfRangeException();

    public static IntPtr Box(NativeClass c, IntPtr data)
    {
        var obj = New(c);
        Buffer.MemoryCopy((void*)data, (void*)(obj + NativeClass.HeaderSize), c.FieldSize, c.FieldSize);
        return obj;
    }

    /// <summary>Boxes a managed primitive, Guid or enum, or makes a native string.</summary>
    public static IntPtr Box(object value)
    {
        if (value is string s)
        {
            return NewString(s);
        }
        var c = ClassOf(value.GetType());
        var obj = New(c);
        Store(obj + NativeClass.HeaderSize, c, value);
        return obj;
    }

    public static object Unbox(IntPtr obj)
    {
        var c = NativeClass.Of(obj);
        return c == Il2CppSystem.Mscorlib.String ? ReadString(obj) : Load(obj + NativeClass.HeaderSize, c);
    }

    /// <summary>Writes a managed value as a field of class c holds it (a number in the class's own width).</summary>
    public static void Store(IntPtr at, NativeClass c, object value)
    {
        if (c.Managed is { IsPrimitive: true } or { IsEnum: true } && c.Managed != typeof(IntPtr) && value != null)
        {
            value = Convert.ChangeType(value, c.Managed.IsEnum ? Enum.GetUnderlyingType(c.Managed) : c.Managed);
        }
        switch (value)
        {
            case null: *(IntPtr*)at = IntPtr.Zero; break;
            case string s: *(IntPtr*)at = NewString(s); break;
            case bool b: *(bool*)at = b; break;
            case int i: *(int*)at = i; break;
            case uint u: *(uint*)at = u; break;
            case long l: *(long*)at = l; break;
            case ulong ul: *(ulong*)at = ul; break;
            case IntPtr p: *(IntPtr*)at = p; break;
            case Guid g: *(Guid*)at = g; break;
            default: throw new NotSupportedException($"Cannot store {value?.GetType()} in {c.FullName}");
        }
    }

    public static object Load(IntPtr at, NativeClass c)
    {
        var type = c.Managed ?? throw new NotSupportedException($"{c.FullName} is not a primitive");
        object value = Type.GetTypeCode(type.IsEnum ? Enum.GetUnderlyingType(type) : type) switch
        {
            TypeCode.String => ReadString(*(IntPtr*)at),
            TypeCode.Boolean => *(bool*)at,
            TypeCode.Int32 => *(int*)at,
            TypeCode.UInt32 => *(uint*)at,
            TypeCode.Int64 => *(long*)at,
            TypeCode.UInt64 => *(ulong*)at,
            _ => type == typeof(Guid) ? *(Guid*)at : *(IntPtr*)at,
        };
        return type.IsEnum ? Enum.ToObject(type, value) : value;
    }

    /// <summary>A native object that holds a managed one (a delegate, a list, a Json.NET object) through a GC handle at offset 16.</summary>
    public static IntPtr NewHolder(NativeClass c, object payload)
    {
        var obj = New(c);
        *(IntPtr*)(obj + NativeClass.HeaderSize) = GCHandle.ToIntPtr(GCHandle.Alloc(payload));
        return obj;
    }

    public static object Held(IntPtr obj) => obj == IntPtr.Zero ? null : GCHandle.FromIntPtr(*(IntPtr*)(obj + NativeClass.HeaderSize)).Target;

    public static T Held<T>(IntPtr obj) => (T)Held(obj);

    /// <summary>A field of an object's own class, by name.</summary>
    public static NativeField FieldOf(IntPtr obj, string name) => NativeClass.Of(obj)[name];

    public static IntPtr GetRef(IntPtr obj, NativeField field) => *(IntPtr*)(obj + field.Offset);

    public static void SetRef(IntPtr obj, NativeField field, IntPtr value) => *(IntPtr*)(obj + field.Offset) = value;

    public static T Get<T>(IntPtr obj, NativeField field) where T : unmanaged => *(T*)(obj + field.Offset);

    public static void Set<T>(IntPtr obj, NativeField field, T value) where T : unmanaged => *(T*)(obj + field.Offset) = value;

    /// <summary>A field's value as a native method returns it: boxed for a value type, the reference otherwise.</summary>
    public static IntPtr Return(IntPtr obj, NativeField field) =>
        field.Type.IsValueType ? Box(field.Type, obj + field.Offset) : GetRef(obj, field);

    /// <summary>Stores an argument as passed to a native method: value-type data by pointer, a reference as is.</summary>
    public static void Assign(IntPtr obj, NativeField field, IntPtr argument)
    {
        if (field.Type.IsValueType)
        {
            Buffer.MemoryCopy((void*)argument, (void*)(obj + field.Offset), field.Type.FieldSize, field.Type.FieldSize);
        }
        else
        {
            SetRef(obj, field, argument);
        }
    }

    /// <summary>Runs a method's body; a token with no body (an abstract method) is an error.</summary>
    public static IntPtr Run(NativeMethod method, IntPtr self, IntPtr* args) =>
        (method.Body ?? throw new MissingMethodException($"{method.Class.FullName} has no body for method token {method.Token}"))(new Call(method, self, args));

    public static IntPtr Invoke(NativeMethod method, IntPtr self, params IntPtr[] args)
    {
        fixed (IntPtr* pointer = args)
        {
            return Run(method, self, pointer);
        }
    }

    /// <summary>Calls a method of a class on an object, through the override the object's class declares.</summary>
    public static IntPtr CallVirtual(IntPtr obj, NativeClass declaring, int token, params IntPtr[] args) =>
        Invoke(NativeClass.Of(obj).Override(declaring.Handle(token)), obj, args);

    public static IntPtr ReadPointer(IntPtr at) => *(IntPtr*)at;

    public static T Read<T>(IntPtr at) => Unsafe.Read<T>((void*)at);
}
