/*
 * Binds managed wrappers to two native classes in the runtime assembly
 * "com.pelretix.eos.core.dll": a category/level string pair and a config object that holds a list
 * of those pairs, plus that config's nested helper type. Each static constructor resolves its
 * class pointer, initialises the native class, then caches field and method handles that every
 * later member reads. Constructors allocate the native object first, then run the native
 * constructor on it. Property accessors read and write the native object's memory at field offsets
 * looked up from those cached handles.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;

namespace PelreTix.EpicOnlineServices;

/// <summary>
/// Wraps a native object whose two string fields, Category and Level, are stored only in native
/// memory and read or written on every access.
/// </summary>
public class LogCategoryLevelPair : Il2CppSystem.Object
{
	/// <summary>
	/// Field handles, not offsets; each property access asks the runtime for the offset again.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_Category;

	private static readonly nint NativeFieldInfoPtr_Level;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_String_0;

	static LogCategoryLevelPair()
	{
		// The class pointer must be stored before the field and method lookups below, because each
		// of them takes it as input.
		Il2CppClassPointerStore<LogCategoryLevelPair>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "LogCategoryLevelPair");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LogCategoryLevelPair>.NativeClassPtr);
		NativeFieldInfoPtr_Category = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LogCategoryLevelPair>.NativeClassPtr, "Category");
		NativeFieldInfoPtr_Level = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LogCategoryLevelPair>.NativeClassPtr, "Level");
		// The native constructor is found by metadata token rather than by name, so the token must
		// match the loaded assembly.
		NativeMethodInfoPtr__ctor_Public_Void_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LogCategoryLevelPair>.NativeClassPtr, 100663489u);
	}

	[CallerCount(160)]
	[CachedScanResults(RefRangeStart = 27568, RefRangeEnd = 27728, XrefRangeStart = 27568, XrefRangeEnd = 27728, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe LogCategoryLevelPair(string category, string level)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LogCategoryLevelPair>.NativeClassPtr))
	{
		// Native exceptions are reported through this out value instead of being thrown across the
		// call.
		IntPtr exc = default(IntPtr);
		// Two slots on the stack, one native string pointer per constructor parameter, in
		// declaration order.
		IntPtr* args = stackalloc IntPtr[2];
		*args = IL2CPP.ManagedStringToIl2Cpp(category);
		args[1] = IL2CPP.ManagedStringToIl2Cpp(level);
		// The native object was already allocated by the chained constructor; this call only runs
		// its constructor body with the two converted strings.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
		// Turns a native exception reported in exc into a managed throw, so a failed native
		// constructor does not go unnoticed.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object without allocating or running any constructor.
	/// </summary>
	public LogCategoryLevelPair(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe string Category
	{
		get
		{
			// Field address is the object's base address plus the runtime-reported offset of
			// Category.
			IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Category));
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldPtr);
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Goes through the GC write barrier rather than a raw store, so the collector sees the
			// new string reference held by the native object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Category)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Same access pattern as Category, using the Level field handle.
	/// </summary>
	public unsafe string Level
	{
		get
		{
			IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Level));
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldPtr);
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Level)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}
}

/// <summary>
/// Wraps the native config object whose only exposed state is the list of category/level pairs.
/// </summary>
public class LogLevelConfig : Config
{
	/// <summary>
	/// Wraps the native nested type "&lt;&gt;c" of LogLevelConfig, which holds an instance in its
	/// static field "&lt;&gt;9" and a parameterless instance method returning a LogLevelConfig.
	/// </summary>
	[Serializable]
	[ObfuscatedName("PelreTix.EpicOnlineServices.LogLevelConfig+<>c")]
	public sealed class __c : Il2CppSystem.Object
	{
		private static readonly nint NativeFieldInfoPtr___9;

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly nint NativeMethodInfoPtr___cctor_b__0_0_Internal_LogLevelConfig_0;

		static __c()
		{
			// Resolved as a nested type through the outer class pointer, so LogLevelConfig's class
			// pointer must already be set when this runs.
			Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<LogLevelConfig>.NativeClassPtr, "<>c");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
			NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663493u);
			NativeMethodInfoPtr___cctor_b__0_0_Internal_LogLevelConfig_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663494u);
		}

		[CallerCount(0)]
		public unsafe __c()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
		{
			IntPtr exc = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 651124, XrefRangeEnd = 651128, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe LogLevelConfig __cctor_b__0_0()
		{
			// Checks that this wrapper has a native object before the call; the returned pointer
			// is discarded.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr___cctor_b__0_0_Internal_LogLevelConfig_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A zero result maps to null; otherwise the pooled managed wrapper for that native
			// LogLevelConfig is returned.
			return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<LogLevelConfig>(result);
		}

		public __c(IntPtr pointer)
			: base(pointer)
		{
		}

		public static unsafe __c __9
		{
			get
			{
				IntPtr value;
				// Static fields have no object base, so the runtime copies the stored pointer into
				// this local.
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &value);
				return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<__c>(value);
			}
			set
			{
				// Null is allowed here and stores a zero pointer into the static field.
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
	}

	/// <summary>
	/// Handle of the native list field, used to compute its offset on each access.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_LogCategoryLevelPairs;

	private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

	static LogLevelConfig()
	{
		Il2CppClassPointerStore<LogLevelConfig>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "LogLevelConfig");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LogLevelConfig>.NativeClassPtr);
		NativeFieldInfoPtr_LogCategoryLevelPairs = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LogLevelConfig>.NativeClassPtr, "LogCategoryLevelPairs");
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LogLevelConfig>.NativeClassPtr, 100663491u);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 651128, XrefRangeEnd = 651135, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe LogLevelConfig()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LogLevelConfig>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		// Runs the native parameterless constructor on the object allocated by the chained
		// constructor, then rethrows any native exception.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public LogLevelConfig(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Returns a wrapper around the native list itself, so adding or removing pairs through it
	/// changes the config's native state.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.List<LogCategoryLevelPair> LogCategoryLevelPairs
	{
		get
		{
			IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LogCategoryLevelPairs));
			IntPtr valuePtr = *(IntPtr*)fieldPtr;
			// An unset native field reads as a zero pointer and surfaces as null rather than an
			// empty list.
			return (valuePtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<LogCategoryLevelPair>>(valuePtr);
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The write barrier is needed because a managed-visible reference is stored inside a
			// native object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LogCategoryLevelPairs)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
