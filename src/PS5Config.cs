/*
 * Wraps the native PS5Config class as a PlatformConfig subclass. It exposes three instance fields
 * as properties, a static initialization routine and a virtual override that returns
 * integrated-platform management flags, plus a nested "<>c" type with a static instance field and
 * a method that returns a PS5Config. The static constructor finds the class and fields by name and
 * the methods by token, and every accessor and call relies on those handles. Field properties read
 * and write object memory at offsets the runtime reports, while methods go through
 * il2cpp_runtime_invoke and rethrow native exceptions.
 */
using System;
using Epic.OnlineServices.IntegratedPlatform;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

#nullable enable
namespace PelreTix.EpicOnlineServices;

public class PS5Config : PlatformConfig
{
	[Serializable]
	[ObfuscatedName("PelreTix.EpicOnlineServices.PS5Config+<>c")]
	public sealed class __c : Il2CppSystem.Object
	{
		private static readonly nint NativeFieldInfoPtr___9;

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly nint NativeMethodInfoPtr___cctor_b__4_0_Internal_PS5Config_0;

		/// <summary>
		/// A zero value in the native static slot reads back as null rather than as a wrapper.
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

		[CallerCount(0)]
		public unsafe __c()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
		{
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 653789, XrefRangeEnd = 653792, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe PS5Config __cctor_b__4_0()
		{
			// Kept only for its null check, which throws before the native invoke if the wrapper
			// has no native object.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr___cctor_b__4_0_Internal_PS5Config_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return (result != 0) ? Il2CppObjectPool.Get<PS5Config>(result) : null;
		}

		static __c()
		{
			// Depends on PS5Config's class pointer being set, because the nested type is found
			// through its outer class.
			Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<PS5Config>.NativeClassPtr, "<>c");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
			NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663951);
			NativeMethodInfoPtr___cctor_b__4_0_Internal_PS5Config_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663952);
		}

		public __c(nint pointer)
			: base(pointer)
		{
		}
	}

	private static readonly nint NativeFieldInfoPtr_IsPSPlusRequired;

	private static readonly nint NativeFieldInfoPtr_clientID;

	private static readonly nint NativeFieldInfoPtr_clientSecret;

	private static readonly nint NativeMethodInfoPtr_InitializationRoutine_Private_Static_Void_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

	private static readonly nint NativeMethodInfoPtr_GetDefaultIntegratedPlatformManagementFlags_Public_Virtual_IntegratedPlatformManagementFlags_0;

	/// <summary>
	/// Stored natively as a single byte: any nonzero byte reads as true, and writing stores exactly
	/// 1 or 0.
	/// </summary>
	public unsafe bool IsPSPlusRequired
	{
		get
		{
			// Address is the object pointer plus the runtime field offset. For example, with an
			// object at 0x1000 and an offset of 0x18, the byte at 0x1018 is read.
			return *(byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsPSPlusRequired)) != 0;
		}
		set
		{
			*(byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsPSPlusRequired)) = (byte)(value ? 1 : 0);
		}
	}

	/// <summary>
	/// The field holds a native string pointer. The getter converts the pointer found at the field
	/// offset into a managed string.
	/// </summary>
	public unsafe string clientID
	{
		get
		{
			return IL2CPP.Il2CppStringToManaged(*(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_clientID)));
		}
		set
		{
			nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The value is first converted to a native string. It is then stored through the GC
			// write barrier so the native collector tracks the new reference, which a raw pointer
			// write would bypass.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_clientID)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Uses the same pointer-and-write-barrier handling as clientID.
	/// </summary>
	public unsafe string clientSecret
	{
		get
		{
			return IL2CPP.Il2CppStringToManaged(*(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_clientSecret)));
		}
		set
		{
			nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_clientSecret)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 653792, XrefRangeEnd = 653798, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public static unsafe void InitializationRoutine()
	{
		// Invoked with a zero instance pointer because the native method is static.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_InitializationRoutine_Private_Static_Void_0, IntPtr.Zero, null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 653798, XrefRangeEnd = 653799, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe PS5Config()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PS5Config>.NativeClassPtr))
	{
		// Runs the native constructor on the freshly allocated object before the wrapper is
		// returned to the caller.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Dispatches virtually: the override for this object's actual native class is looked up,
	/// invoked with no arguments, and its result unboxed.
	/// </summary>
	[CallerCount(0)]
	public unsafe override IntegratedPlatformManagementFlags GetDefaultIntegratedPlatformManagementFlags()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetDefaultIntegratedPlatformManagementFlags_Public_Virtual_IntegratedPlatformManagementFlags_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// Unboxing yields a pointer to the enum value inside the boxed result, and the flags are
		// copied out from there.
		return *(IntegratedPlatformManagementFlags*)IL2CPP.il2cpp_object_unbox(result);
	}

	static PS5Config()
	{
		Il2CppClassPointerStore<PS5Config>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "PS5Config");
		// Field handles are looked up by their native names, while the methods below are found by
		// metadata token.
		NativeFieldInfoPtr_IsPSPlusRequired = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PS5Config>.NativeClassPtr, "IsPSPlusRequired");
		NativeFieldInfoPtr_clientID = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PS5Config>.NativeClassPtr, "clientID");
		NativeFieldInfoPtr_clientSecret = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PS5Config>.NativeClassPtr, "clientSecret");
		NativeMethodInfoPtr_InitializationRoutine_Private_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PS5Config>.NativeClassPtr, 100663946);
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PS5Config>.NativeClassPtr, 100663948);
		NativeMethodInfoPtr_GetDefaultIntegratedPlatformManagementFlags_Public_Virtual_IntegratedPlatformManagementFlags_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PS5Config>.NativeClassPtr, 100663949);
	}

	/// <summary>
	/// Wraps an existing native object without running the native constructor.
	/// </summary>
	public PS5Config(nint pointer)
		: base(pointer)
	{
	}
}
