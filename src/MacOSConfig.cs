/*
 * Exposes a native runtime class, looked up by name in its assembly, as a managed PlatformConfig
 * subclass, together with its nested native type "<>c". The static constructors resolve the class,
 * field and method handles once. Each later call passes those handles to il2cpp_runtime_invoke and
 * rethrows any native exception as a managed one. Native object pointers that come back are turned
 * into wrappers through Il2CppObjectPool, and a zero pointer becomes null.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

#nullable enable
namespace PelreTix.EpicOnlineServices;

public class MacOSConfig : PlatformConfig
{
	[Serializable]
	[ObfuscatedName("PelreTix.EpicOnlineServices.MacOSConfig+<>c")]
	public sealed class __c : Il2CppSystem.Object
	{
		private static readonly nint NativeFieldInfoPtr___9;

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly nint NativeMethodInfoPtr___cctor_b__0_0_Internal_MacOSConfig_0;

		/// <summary>
		/// Reads and writes the nested type's static native field "&lt;&gt;9" directly through its
		/// handle. A zero slot reads back as null.
		/// </summary>
		public static unsafe __c __9
		{
			get
			{
				nint value;
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &value);
				return (value != 0) ? Il2CppObjectPool.Get<__c>(value) : null;
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Allocates a new native object through the pointer constructor, then runs the native
		/// constructor on it, so the wrapper and the native object are both set up before use.
		/// </summary>
		[CallerCount(0)]
		public unsafe __c()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
		{
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 653780, XrefRangeEnd = 653783, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe MacOSConfig __cctor_b__0_0()
		{
			// Kept for its null check: a wrapper with no native object throws here before any
			// native call is made.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr___cctor_b__0_0_Internal_MacOSConfig_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return (result != 0) ? Il2CppObjectPool.Get<MacOSConfig>(result) : null;
		}

		static __c()
		{
			// The nested type is found through the outer class pointer, so MacOSConfig's static
			// constructor has to run first. The class is initialised before its field and methods
			// are looked up.
			Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<MacOSConfig>.NativeClassPtr, "<>c");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
			NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
			// Methods are found by metadata token, not by name, so these numbers must match the
			// loaded assembly.
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663944);
			NativeMethodInfoPtr___cctor_b__0_0_Internal_MacOSConfig_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663945);
		}

		/// <summary>
		/// Wraps an existing native object without running any native constructor.
		/// </summary>
		public __c(nint pointer)
			: base(pointer)
		{
		}
	}

	private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

	[CallerCount(0)]
	[CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 653783, XrefRangeEnd = 653789, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe MacOSConfig()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MacOSConfig>.NativeClassPtr))
	{
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static MacOSConfig()
	{
		Il2CppClassPointerStore<MacOSConfig>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "MacOSConfig");
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MacOSConfig>.NativeClassPtr, 100663942);
	}

	public MacOSConfig(nint pointer)
		: base(pointer)
	{
	}
}
