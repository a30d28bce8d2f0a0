/*
 * Wraps the native IL2CPP class LinuxConfig and its nested class __c so managed code can create
 * and call them. Each static constructor looks up native class, field and method handles once and
 * caches them in static fields. Constructors and methods then pass those handles to
 * il2cpp_runtime_invoke and turn any native exception into a managed one. __c also reads and
 * writes a static native field, __9, holding an instance of itself.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace PelreTix.EpicOnlineServices;

public class LinuxConfig : PlatformConfig
{
	[Serializable]
	[ObfuscatedName("PelreTix.EpicOnlineServices.LinuxConfig+<>c")]
	public sealed class __c : Il2CppSystem.Object
	{
		private static readonly nint NativeFieldInfoPtr___9;

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly nint NativeMethodInfoPtr___cctor_b__0_0_Internal_LinuxConfig_0;

		public static unsafe __c __9
		{
			get
			{
				nint value;
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &value);
				// A zero pointer means the native field is unset and maps to null. Otherwise the
				// pooled managed wrapper for that native object is returned.
				return (value == 0) ? null : Il2CppObjectPool.Get<__c>(value);
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		static __c()
		{
			Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<LinuxConfig>.NativeClassPtr, "<>c");
			// Runs the native class's static initializer before the field handle is read.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
			NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
			// Method handles are found by metadata token, so these numbers must match the loaded
			// native assembly.
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663921);
			NativeMethodInfoPtr___cctor_b__0_0_Internal_LinuxConfig_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663922);
		}

		[CallerCount(0)]
		public unsafe __c()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
		{
			nint exception;
			// The native constructor runs on the object already allocated by the chained pointer
			// constructor.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 653724, XrefRangeEnd = 653727, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		[CallerCount(0)]
		public unsafe LinuxConfig __cctor_b__0_0()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exception;
			nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr___cctor_b__0_0_Internal_LinuxConfig_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// A zero result maps to null, as in the __9 getter.
			return (result == 0) ? null : Il2CppObjectPool.Get<LinuxConfig>(result);
		}

		/// <summary>
		/// Wraps an existing native object without running its native constructor.
		/// </summary>
		public __c(nint pointer)
			: base(pointer)
		{
		}
	}

	private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

	static LinuxConfig()
	{
		// Looks up the native class by assembly, namespace and class name.
		Il2CppClassPointerStore<LinuxConfig>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "LinuxConfig");
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LinuxConfig>.NativeClassPtr, 100663919);
	}

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 653727, XrefRangeEnd = 653733, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	[CallerCount(0)]
	public unsafe LinuxConfig()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LinuxConfig>.NativeClassPtr))
	{
		nint exception;
		// Runs the native protected constructor with no arguments, then raises any native
		// exception it reported.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Wraps an existing native LinuxConfig without calling its native constructor.
	/// </summary>
	public LinuxConfig(nint pointer)
		: base(pointer)
	{
	}
}
