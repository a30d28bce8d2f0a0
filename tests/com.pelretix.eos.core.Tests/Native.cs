using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Xunit;

// The tests share the working directory, PlayerPrefs and standard error.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelreTix.EpicOnlineServices.Tests;

/// <summary>Makes and reads native objects through the runtime's own calls, as a mod reaching past a proxy would.</summary>
internal static unsafe class Native
{
    public static IntPtr New<T>() => IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<T>.NativeClassPtr);

    /// <summary>A class of the game's own (Assembly-CSharp), such as the one that implements the plug-in's interfaces.</summary>
    public static IntPtr GameClass(string name) => IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "", name);

    public static IntPtr ClassOf(Il2CppObjectBase obj) => *(IntPtr*)obj.Pointer;

    public static T Field<T>(Il2CppObjectBase obj, string name) where T : unmanaged =>
        *(T*)(obj.Pointer + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(*(IntPtr*)obj.Pointer, name)));

    /// <summary>Runs a native method of a class by token, as its own proxy would.</summary>
    public static IntPtr Invoke(IntPtr klass, int token, IntPtr self, params IntPtr[] args)
    {
        fixed (IntPtr* arguments = args)
        {
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.GetIl2CppMethodByToken(klass, token), self, (void**)arguments, out var exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return result;
        }
    }
}
