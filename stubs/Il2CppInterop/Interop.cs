// Stand-in for the Il2CppInterop runtime's managed side (Il2CppInterop.Runtime and Il2CppInterop.Common):
// the proxy base, the class-pointer store, the object pool, native exceptions, the Il2Cpp arrays and the
// attributes that generated proxies carry. Written from how src/ calls them.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime
{
    /// <summary>The native class of a proxy type; primitives, strings, Guid and enums map to the runtime's own classes.</summary>
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        static Il2CppClassPointerStore()
        {
            Domain.Load();
            var mapped = Domain.ClassOf(typeof(T));
            if (mapped != null)
            {
                NativeClassPtr = mapped.Pointer;
            }
            else
            {
                RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
            }
        }
    }

    /// <summary>A native exception, thrown where a proxy's native call raised one.</summary>
    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception) : base(Il2CppSystem.Mscorlib.ExceptionText(exception))
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
            {
                throw new Il2CppException(returnedException);
            }
        }
    }
}

namespace Il2CppInterop.Runtime.Runtime
{
    public static class Il2CppObjectPool
    {
        /// <summary>A proxy of type T over a native object, made through T's (IntPtr) constructor.</summary>
        public static T Get<T>(IntPtr ptr) => ptr == IntPtr.Zero ? default : (T)Activator.CreateInstance(typeof(T), ptr);
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer) => Pointer = pointer;

        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    public class Il2CppStringArray : Il2CppObjectBase
    {
        public Il2CppStringArray(IntPtr pointer) : base(pointer)
        {
        }

        public Il2CppStringArray(string[] items) : base(Domain.NewArray(Il2CppSystem.Mscorlib.String, Array.ConvertAll(items, Domain.NewString)))
        {
        }

        public int Length => Domain.ArrayLength(Pointer);

        public string this[int index] => Domain.ReadString(Domain.ArrayItem(Pointer, index));
    }

    public class Il2CppReferenceArray<T> : Il2CppObjectBase where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(IntPtr pointer) : base(pointer)
        {
        }

        public Il2CppReferenceArray(T[] items)
            : base(Domain.NewArray(NativeClass.From(Il2CppClassPointerStore<T>.NativeClassPtr), Array.ConvertAll(items, IL2CPP.Il2CppObjectBaseToPtr)))
        {
        }

        public int Length => Domain.ArrayLength(Pointer);

        public T this[int index] => Runtime.Il2CppObjectPool.Get<T>(Domain.ArrayItem(Pointer, index));
    }
}

namespace Il2CppInterop.Runtime.Attributes
{
    /// <summary>Marks a member that is not exposed to the native runtime.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class HideFromIl2CppAttribute : Attribute
    {
    }
}

namespace Il2CppInterop.Runtime.Injection
{
    /// <summary>Registers managed classes with the native runtime; src/ only imports its namespace.</summary>
    public static class ClassInjector
    {
    }
}

namespace Il2CppInterop.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count) => Count = count;

        public int Count { get; }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart;
        public int RefRangeEnd;
        public int XrefRangeStart;
        public int XrefRangeEnd;
        public long MetadataInitTokenRva;
        public long MetadataInitFlagRva;
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ObfuscatedNameAttribute : Attribute
    {
        public ObfuscatedNameAttribute(string obfuscatedName) => ObfuscatedName = obfuscatedName;

        public string ObfuscatedName { get; }
    }
}
