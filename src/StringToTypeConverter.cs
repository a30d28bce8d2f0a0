/*
 * Wraps a native generic JSON converter, the closure of "StringToTypeConverter`1" over the native
 * class of T, so Newtonsoft.Json calls can reach its native logic. The static constructor builds
 * that closed type at runtime, then caches method handles by metadata token and field handles by
 * name for all members below. Every instance method marshals its arguments into a stack array of
 * native pointers, invokes the native method and rethrows any native exception; the override
 * methods first resolve the runtime override on the actual object. The static ConvertToken is
 * invoked with no instance.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace PelreTix.EpicOnlineServices;

/// <summary>
/// Each closed T gets its own static fields, so class and member handles are resolved separately
/// for every T used.
/// </summary>
public class StringToTypeConverter<T> : Newtonsoft.Json.JsonConverter
{
	/// <summary>
	/// Handles for the two native Type fields exposed by _targetType and _underlyingType below.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__targetType;

	private static readonly nint NativeFieldInfoPtr__underlyingType;

	/// <summary>
	/// Handles of the base declarations; the virtual ones are re-resolved per object at call time.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_CanConvert_Public_Virtual_Boolean_Type_0;

	private static readonly nint NativeMethodInfoPtr_ReadJson_Public_Virtual_Object_JsonReader_Type_Object_JsonSerializer_0;

	private static readonly nint NativeMethodInfoPtr_ConvertToken_Private_Static_Object_JToken_Type_0;

	private static readonly nint NativeMethodInfoPtr_WriteJson_Public_Virtual_Void_JsonWriter_Object_JsonSerializer_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	static StringToTypeConverter()
	{
		// Builds the closed type by wrapping the open native class as a Type, closing it over the
		// native type of T and converting its handle back into a class pointer; for example with T
		// bound to a wrapped native enum, this yields the native class of StringToTypeConverter of
		// that enum. It needs T's native class pointer to be registered already.
		Il2CppClassPointerStore<StringToTypeConverter<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "StringToTypeConverter`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1]
		{
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
		})).TypeHandle.value);
		// Class initialisation has to follow, because the field and method lookups below run
		// against this closed class pointer.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StringToTypeConverter<T>>.NativeClassPtr);
		NativeFieldInfoPtr__targetType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StringToTypeConverter<T>>.NativeClassPtr, "_targetType");
		NativeFieldInfoPtr__underlyingType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StringToTypeConverter<T>>.NativeClassPtr, "_underlyingType");
		NativeMethodInfoPtr_CanConvert_Public_Virtual_Boolean_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringToTypeConverter<T>>.NativeClassPtr, 100663484u);
		NativeMethodInfoPtr_ReadJson_Public_Virtual_Object_JsonReader_Type_Object_JsonSerializer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringToTypeConverter<T>>.NativeClassPtr, 100663485u);
		NativeMethodInfoPtr_ConvertToken_Private_Static_Object_JToken_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringToTypeConverter<T>>.NativeClassPtr, 100663486u);
		NativeMethodInfoPtr_WriteJson_Public_Virtual_Void_JsonWriter_Object_JsonSerializer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringToTypeConverter<T>>.NativeClassPtr, 100663487u);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringToTypeConverter<T>>.NativeClassPtr, 100663488u);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 651098, XrefRangeEnd = 651099, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override bool CanConvert(Il2CppSystem.Type objectType)
	{
		// Checks that this wrapper has a native object before building the call; the returned
		// pointer is discarded.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(objectType);
		// il2cpp_object_get_virtual_method picks the override for the object's actual native
		// class, so a native subclass's CanConvert runs instead of this class's own body.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CanConvert_Public_Virtual_Boolean_Type_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The native bool comes back boxed; unboxing gives a pointer to the raw value, which is
		// read directly.
		return *(bool*)IL2CPP.il2cpp_object_unbox(result);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 651099, XrefRangeEnd = 651101, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override Il2CppSystem.Object ReadJson(Newtonsoft.Json.JsonReader reader, Il2CppSystem.Type objectType, Il2CppSystem.Object existingValue, Newtonsoft.Json.JsonSerializer serializer)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// Four pointer slots matching ReadJson's parameters in order; a null argument is passed as
		// a zero pointer.
		IntPtr* args = stackalloc IntPtr[4];
		*args = IL2CPP.Il2CppObjectBaseToPtr(reader);
		args[1] = IL2CPP.Il2CppObjectBaseToPtr(objectType);
		args[2] = IL2CPP.Il2CppObjectBaseToPtr(existingValue);
		args[3] = IL2CPP.Il2CppObjectBaseToPtr(serializer);
		// Dispatched virtually like CanConvert, so the reader is consumed by whichever native
		// override runs.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ReadJson_Public_Virtual_Object_JsonReader_Type_Object_JsonSerializer_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A zero result, meaning a native null, becomes null rather than a wrapper.
		return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(result);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 651101, XrefRangeEnd = 651111, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static Il2CppSystem.Object ConvertToken(Newtonsoft.Json.Linq.JToken token, Il2CppSystem.Type targetType)
	{
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[2];
		*args = IL2CPP.Il2CppObjectBaseToPtr(token);
		args[1] = IL2CPP.Il2CppObjectBaseToPtr(targetType);
		// A static native method gets a zero instance pointer; token and target type are passed as
		// they are, including null.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ConvertToken_Private_Static_Object_JToken_Type_0, IntPtr.Zero, (void**)args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(result);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void WriteJson(Newtonsoft.Json.JsonWriter writer, Il2CppSystem.Object value, Newtonsoft.Json.JsonSerializer serializer)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[3];
		*args = IL2CPP.Il2CppObjectBaseToPtr(writer);
		args[1] = IL2CPP.Il2CppObjectBaseToPtr(value);
		args[2] = IL2CPP.Il2CppObjectBaseToPtr(serializer);
		// No return value is read; only a native exception, rethrown below, signals failure.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_WriteJson_Public_Virtual_Void_JsonWriter_Object_JsonSerializer_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 651111, XrefRangeEnd = 651124, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe StringToTypeConverter()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StringToTypeConverter<T>>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native converter without running any constructor.
	/// </summary>
	public StringToTypeConverter(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Reads and writes the native _targetType field directly; the native methods use whatever
	/// value is stored here at the time of the call.
	/// </summary>
	public unsafe Il2CppSystem.Type _targetType
	{
		get
		{
			IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__targetType));
			IntPtr valuePtr = *(IntPtr*)fieldPtr;
			// A zero pointer in the field surfaces as null.
			return (valuePtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Type>(valuePtr);
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stored through the GC write barrier; a null value writes a zero pointer.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__targetType)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same access pattern as _targetType, using the _underlyingType field handle.
	/// </summary>
	public unsafe Il2CppSystem.Type _underlyingType
	{
		get
		{
			IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__underlyingType));
			IntPtr valuePtr = *(IntPtr*)fieldPtr;
			return (valuePtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Type>(valuePtr);
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__underlyingType)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
