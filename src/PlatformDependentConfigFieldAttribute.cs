/*
 * Exposes a native IL2CPP attribute object to managed code, so its label, tooltip, group and field
 * type can be read or changed. The static constructor finds the native class, initializes it and
 * caches field and method handles that every member relies on; C# runs it before the first
 * instance or static member is used. The public getters call the native getter methods through the
 * runtime and convert the returned pointer or boxed value. The backing-field properties skip those
 * methods and read or write the object's memory directly at each field's offset.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Injection;
namespace PelreTix.EpicOnlineServices;

/// <summary>
/// Each instance wraps an existing native object and forwards every read and write to it through
/// the cached handles.
/// </summary>
public class PlatformDependentConfigFieldAttribute : Il2CppSystem.Attribute
{
	/// <summary>
	/// Field handles are resolved once in the static constructor; the backing-field accessors use
	/// them only to ask for the field's byte offset.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__Label_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__ToolTip_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__Group_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__FieldType_k__BackingField;

	/// <summary>
	/// Method handles for the native getters, resolved by metadata token in the static constructor
	/// and passed to il2cpp_runtime_invoke.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_Label_Public_get_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_ToolTip_Public_get_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Group_Public_get_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_FieldType_Public_get_ConfigFieldType_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Platform_String_ConfigFieldType_String_Int32_0;

	public unsafe string Label
	{
		[CallerCount(18)]
		[CachedScanResults(RefRangeStart = 5, RefRangeEnd = 23, XrefRangeStart = 5, XrefRangeEnd = 23, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			// The runtime catches a native exception into the out parameter rather than throwing.
			// The result pointer is only meaningful when exc is zero.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(PlatformDependentConfigFieldAttribute.NativeMethodInfoPtr_get_Label_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			// A nonzero exc is turned into a managed throw here, before the result pointer is
			// touched.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The native call returns a pointer to a native string, which is converted to a
			// managed string on every read.
			return IL2CPP.Il2CppStringToManaged(result);
		}
	}

	public unsafe string ToolTip
	{
		[CallerCount(5)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 5, XrefRangeStart = 0, XrefRangeEnd = 5, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(PlatformDependentConfigFieldAttribute.NativeMethodInfoPtr_get_ToolTip_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(result);
		}
	}

	public unsafe int Group
	{
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 437, RefRangeEnd = 438, XrefRangeStart = 437, XrefRangeEnd = 438, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(PlatformDependentConfigFieldAttribute.NativeMethodInfoPtr_get_Group_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// il2cpp_runtime_invoke returns value-type results boxed, so the int is read from the
			// raw data inside the box after unboxing.
			return *(int*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public unsafe ConfigFieldType FieldType
	{
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 438, RefRangeEnd = 439, XrefRangeStart = 438, XrefRangeEnd = 439, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(PlatformDependentConfigFieldAttribute.NativeMethodInfoPtr_get_FieldType_Public_get_ConfigFieldType_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The enum result arrives boxed like the int above and is read with ConfigFieldType's
			// layout.
			return *(ConfigFieldType*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	/// <summary>
	/// Only attaches to the native object at this pointer; no native object is created here.
	/// </summary>
	public PlatformDependentConfigFieldAttribute(IntPtr pointer)
		: base(pointer)
	{
	}

	static unsafe PlatformDependentConfigFieldAttribute()
	{
		// The native class is located by assembly file, namespace and class name, and the pointer
		// is stored per wrapper type for the lookups below.
		Il2CppClassPointerStore<PlatformDependentConfigFieldAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "PlatformDependentConfigFieldAttribute");
		// The native class is initialized before any field or method lookup, so its static state
		// is ready before first use.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlatformDependentConfigFieldAttribute>.NativeClassPtr);
		// Field handles are looked up by the backing-field names of the four properties, and each
		// backing-field accessor below reuses the handle it needs.
		PlatformDependentConfigFieldAttribute.NativeFieldInfoPtr__Label_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlatformDependentConfigFieldAttribute>.NativeClassPtr, "<Label>k__BackingField");
		PlatformDependentConfigFieldAttribute.NativeFieldInfoPtr__ToolTip_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlatformDependentConfigFieldAttribute>.NativeClassPtr, "<ToolTip>k__BackingField");
		PlatformDependentConfigFieldAttribute.NativeFieldInfoPtr__Group_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlatformDependentConfigFieldAttribute>.NativeClassPtr, "<Group>k__BackingField");
		PlatformDependentConfigFieldAttribute.NativeFieldInfoPtr__FieldType_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlatformDependentConfigFieldAttribute>.NativeClassPtr, "<FieldType>k__BackingField");
		// Getters and the constructor are found by metadata token, so these numbers must match the
		// native assembly that is loaded.
		PlatformDependentConfigFieldAttribute.NativeMethodInfoPtr_get_Label_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlatformDependentConfigFieldAttribute>.NativeClassPtr, 100663394);
		PlatformDependentConfigFieldAttribute.NativeMethodInfoPtr_get_ToolTip_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlatformDependentConfigFieldAttribute>.NativeClassPtr, 100663395);
		PlatformDependentConfigFieldAttribute.NativeMethodInfoPtr_get_Group_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlatformDependentConfigFieldAttribute>.NativeClassPtr, 100663396);
		PlatformDependentConfigFieldAttribute.NativeMethodInfoPtr_get_FieldType_Public_get_ConfigFieldType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlatformDependentConfigFieldAttribute>.NativeClassPtr, 100663397);
		PlatformDependentConfigFieldAttribute.NativeMethodInfoPtr__ctor_Public_Void_Platform_String_ConfigFieldType_String_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlatformDependentConfigFieldAttribute>.NativeClassPtr, 100663398);
	}

	/// <summary>
	/// Reads and writes the stored label directly, without going through the native getter.
	/// </summary>
	public unsafe string _Label_k__BackingField
	{
		get
		{
			// The object's base pointer plus the field offset gives the slot that holds the native
			// string pointer; that pointer is dereferenced and converted.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(PlatformDependentConfigFieldAttribute.NativeFieldInfoPtr__Label_k__BackingField)));
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The managed string is converted to a native string first and stored through the GC
			// write barrier, because the field holds a reference the native collector must track.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (nint)IL2CPP.il2cpp_field_get_offset(PlatformDependentConfigFieldAttribute.NativeFieldInfoPtr__Label_k__BackingField), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string _ToolTip_k__BackingField
	{
		get
		{
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(PlatformDependentConfigFieldAttribute.NativeFieldInfoPtr__ToolTip_k__BackingField)));
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Same pattern as the label setter: convert to a native string, then store through the
			// write barrier.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (nint)IL2CPP.il2cpp_field_get_offset(PlatformDependentConfigFieldAttribute.NativeFieldInfoPtr__ToolTip_k__BackingField), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe int _Group_k__BackingField
	{
		get
		{
			// The int is stored inline in the object, so it is read straight from base pointer
			// plus offset.
			return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(PlatformDependentConfigFieldAttribute.NativeFieldInfoPtr__Group_k__BackingField));
		}
		// A plain int holds no reference, so the value is written in place with no write barrier.
		set
		{
			*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(PlatformDependentConfigFieldAttribute.NativeFieldInfoPtr__Group_k__BackingField)) = value;
		}
	}

	/// <summary>
	/// The enum is stored inline and read or written through a ConfigFieldType pointer at the field
	/// offset, with no barrier, just like the int group field.
	/// </summary>
	public unsafe ConfigFieldType _FieldType_k__BackingField
	{
		get
		{
			return *(ConfigFieldType*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(PlatformDependentConfigFieldAttribute.NativeFieldInfoPtr__FieldType_k__BackingField));
		}
		set
		{
			*(ConfigFieldType*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(PlatformDependentConfigFieldAttribute.NativeFieldInfoPtr__FieldType_k__BackingField)) = value;
		}
	}
}
