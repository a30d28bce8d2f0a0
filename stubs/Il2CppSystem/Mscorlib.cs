// Stand-in for the game's mscorlib under IL2CPP: its native classes (declared in the stand-in native
// runtime) and the Il2CppSystem proxies that src/ names. Written from how src/ calls them.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem
{
    /// <summary>mscorlib's native classes, and the few objects the runtime itself makes of them.</summary>
    internal static class Mscorlib
    {
        private const string Assembly = "mscorlib.dll";

        public static NativeClass Object, ValueType, String, Boolean, Int32, UInt32, Int64, UInt64, IntPtr, Guid;
        public static NativeClass Exception, Type, MethodInfo, Version, List, EventHandler, IEnumerator;

        static Mscorlib() => Domain.Load();

        public static void Declare()
        {
            Object = new NativeClass(Assembly, "System", "Object");
            ValueType = new NativeClass(Assembly, "System", "ValueType", Object);
            String = new NativeClass(Assembly, "System", "String", Object) { Managed = typeof(string) };
            Domain.Map(typeof(string), String);
            // These classes come out with no parent here, while the runtime's Boolean, the integer
            // types, IntPtr and Guid derive from System.ValueType, so a walk up the parents from
            // one of them never reaches ValueType or Object.
            Boolean = Domain.Primitive(Assembly, "System", "Boolean", typeof(bool));
            Int32 = Domain.Primitive(Assembly, "System", "Int32", typeof(int));
            UInt32 = Domain.Primitive(Assembly, "System", "UInt32", typeof(uint));
            Int64 = Domain.Primitive(Assembly, "System", "Int64", typeof(long));
            UInt64 = Domain.Primitive(Assembly, "System", "UInt64", typeof(ulong));
            IntPtr = Domain.Primitive(Assembly, "System", "IntPtr", typeof(System.IntPtr));
            Guid = Domain.Primitive(Assembly, "System", "Guid", typeof(System.Guid));
            Exception = new NativeClass(Assembly, "System", "Exception", Object);
            Exception.Field("_message", String);
            Type = Holder("System", "Type");
            MethodInfo = Holder("System.Reflection", "MethodInfo");
            List = Holder("System.Collections.Generic", "List`1");
            EventHandler = Holder("System", "EventHandler`1");
            IEnumerator = Holder("System.Collections", "IEnumerator");
            Version = new NativeClass(Assembly, "System", "Version", Object);
            foreach (var component in new[] { "_Major", "_Minor", "_Build", "_Revision" })
            {
                Version.Field(component, Int32);
            }
            var eventArgs = new NativeClass(Assembly, "System", "EventArgs", Object);
            new NativeClass(Assembly, "System", "UnhandledExceptionEventArgs", eventArgs);
            new NativeClass(Assembly, "System", "Attribute", Object);
            new NativeClass(Assembly, "System.Runtime.ConstrainedExecution", "CriticalFinalizerObject", Object);
        }

        /// <summary>A class whose objects hold a managed object, or a class or method handle, at offset 16.</summary>
        public static NativeClass Holder(string ns, string name, string assembly = Assembly)
        {
            var holder = new NativeClass(assembly, ns, name, Object);
            holder.Field("m_handle", IntPtr);
            return holder;
        }

        public static IntPtr NewException(System.Exception e)
        {
            var exception = Domain.New(Exception);
            Domain.SetRef(exception, Exception["_message"], Domain.NewString($"{e.GetType().FullName}: {e.Message}"));
            return exception;
        }

        public static string ExceptionText(System.IntPtr exception) => Domain.ReadString(Domain.GetRef(exception, Exception["_message"]));

        /// <summary>The one System.Type object of a class.</summary>
        public static System.IntPtr TypeOf(NativeClass c)
        {
            if (c.TypeObject == System.IntPtr.Zero)
            {
                c.TypeObject = Domain.New(Type);
                Domain.SetRef(c.TypeObject, Type["m_handle"], c.Pointer);
            }
            return c.TypeObject;
        }

        public static NativeClass ClassOfType(System.IntPtr type) => (NativeClass)Domain.Held(type);

        /// <summary>The classes that an array of System.Type objects names, as generic arguments.</summary>
        public static NativeClass[] ClassesOf(Il2CppReferenceArray<Type> types)
        {
            var classes = new NativeClass[types.Length];
            for (int i = 0; i < classes.Length; i++)
            {
                classes[i] = ClassOfType(types[i].Pointer);
            }
            return classes;
        }

        public static System.IntPtr NewMethodObject(NativeMethod method)
        {
            var obj = Domain.New(MethodInfo);
            Domain.SetRef(obj, MethodInfo["m_handle"], method.Pointer);
            return obj;
        }

        public static NativeClass ClassOf<T>() => NativeClass.From(Il2CppClassPointerStore<T>.NativeClassPtr);
    }

    public class Object : Il2CppObjectBase
    {
        public Object(System.IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>A managed subclass carries no native object.</summary>
        public Object() : base(System.IntPtr.Zero)
        {
        }

        /// <summary>
        /// Compares the proxies by managed reference, not the native objects: two proxies over one
        /// native pointer are unequal in this stub, while the game's Il2CppSystem.Object.Equals is
        /// a native call on the objects.
        /// </summary>
        public virtual bool Equals(Object obj) => Equals((object)obj);
    }

    public class ValueType : Object
    {
        public ValueType(System.IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Attribute : Object
    {
        public Attribute(System.IntPtr pointer) : base(pointer)
        {
        }
    }

    public class EventArgs : Object
    {
        public EventArgs(System.IntPtr pointer) : base(pointer)
        {
        }
    }

    public class UnhandledExceptionEventArgs : EventArgs
    {
        public UnhandledExceptionEventArgs(System.IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>A native delegate over a managed handler; the game invokes it with the sender and the event's data.</summary>
    public sealed class EventHandler<T> : Object
    {
        static EventHandler() =>
            Il2CppClassPointerStore<EventHandler<T>>.NativeClassPtr = Domain.Close(Mscorlib.EventHandler, new[] { Mscorlib.ClassOf<T>() }).Pointer;

        public EventHandler(System.IntPtr pointer) : base(pointer)
        {
        }

        public static implicit operator EventHandler<T>(Action<Object, T> handler) =>
            new(Domain.NewHolder(NativeClass.From(Il2CppClassPointerStore<EventHandler<T>>.NativeClassPtr),
                new Action<System.IntPtr, System.IntPtr>((sender, e) => handler(Il2CppObjectPool.Get<Object>(sender), Il2CppObjectPool.Get<T>(e)))));
    }

    public sealed class Version : Object
    {
        public Version(System.IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>Components the text leaves out stay unset (-1).</summary>
        public Version(string version) : base(Domain.New(Mscorlib.Version))
        {
            var parsed = System.Version.Parse(version);
            int[] components = { parsed.Major, parsed.Minor, parsed.Build, parsed.Revision };
            for (int i = 0; i < components.Length; i++)
            {
                Domain.Set(Pointer, Mscorlib.Version.Fields[i], components[i]);
            }
        }
    }

    public class Type : Object
    {
        static Type() => Il2CppClassPointerStore<Type>.NativeClassPtr = Mscorlib.Type.Pointer;

        public Type(System.IntPtr pointer) : base(pointer)
        {
        }

        public static Type internal_from_handle(System.IntPtr handle) => new(Mscorlib.TypeOf(NativeClass.From(handle)));

        public Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments)
        {
            // Nothing here checks that the class is a generic definition or that the argument
            // count matches, where the runtime's MakeGenericType throws an ArgumentException.
            return internal_from_handle(Domain.Close(Mscorlib.ClassOfType(Pointer), Mscorlib.ClassesOf(typeArguments)).Pointer);
        }

        public RuntimeTypeHandle TypeHandle => new(Mscorlib.ClassOfType(Pointer).Pointer);
    }

    public readonly struct RuntimeTypeHandle
    {
        public readonly System.IntPtr value;

        public RuntimeTypeHandle(System.IntPtr value) => this.value = value;
    }
}

namespace Il2CppSystem.Collections
{
    /// <summary>A native enumerator over a managed one, as a coroutine is handed to the game.</summary>
    public class IEnumerator : Object
    {
        public IEnumerator(System.IntPtr pointer) : base(pointer)
        {
        }

        public IEnumerator(System.Collections.IEnumerator routine) : base(Domain.NewHolder(Mscorlib.IEnumerator, routine))
        {
        }
    }
}

namespace Il2CppSystem.Collections.Generic
{
    /// <summary>A native list; its items are held as native object pointers.</summary>
    public class List<T> : Object
    {
        static List() =>
            Il2CppClassPointerStore<List<T>>.NativeClassPtr = Domain.Close(Mscorlib.List, new[] { Mscorlib.ClassOf<T>() }).Pointer;

        public List(System.IntPtr pointer) : base(pointer)
        {
        }

        public List() : base(Domain.NewHolder(NativeClass.From(Il2CppClassPointerStore<List<T>>.NativeClassPtr), new System.Collections.Generic.List<System.IntPtr>()))
        {
        }

        private System.Collections.Generic.List<System.IntPtr> Items => Domain.Held<System.Collections.Generic.List<System.IntPtr>>(Pointer);

        public int Count => Items.Count;

        public T this[int index] => Il2CppObjectPool.Get<T>(Items[index]);

        public void Add(T item) => Items.Add(IL2CPP.Il2CppObjectBaseToPtr(item as Il2CppObjectBase));
    }
}

namespace Il2CppSystem.Reflection
{
    public class MethodInfo : Object
    {
        public MethodInfo(System.IntPtr pointer) : base(pointer)
        {
        }

        public MethodInfo MakeGenericMethod(Il2CppReferenceArray<Type> typeArguments)
        {
            var method = (NativeMethod)Domain.Held(Pointer);
            // The copy keeps the method's token and body whether or not the method is generic,
            // while the runtime's MakeGenericMethod throws an InvalidOperationException for a
            // method that is not a generic method definition.
            var generic = new NativeMethod { Class = method.Class, Token = method.Token, Name = method.Name, Body = method.Body, GenericArguments = Mscorlib.ClassesOf(typeArguments) };
            return new MethodInfo(Mscorlib.NewMethodObject(generic));
        }
    }
}

namespace Il2CppSystem.Runtime.ConstrainedExecution
{
    public class CriticalFinalizerObject : Object
    {
        public CriticalFinalizerObject(System.IntPtr pointer) : base(pointer)
        {
        }
    }
}
