/*
 * Bridges managed code to a native IL2CPP object that wraps a TitleStorageFileTransferRequest,
 * forwarding construction, implicit conversion, cancellation and release to native methods. The
 * static constructor runs before any member, binding the native class and resolving the four
 * method pointers that the other members read. Instance members pass their own native pointer as
 * the call target, while the static conversion passes none.
 */
using System;
using Epic.OnlineServices;
using Epic.OnlineServices.TitleStorage;
using IL2CPP = Il2CppInterop.Runtime.IL2CPP;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Common.Attributes;

namespace PelreTix.EpicOnlineServices
{
    /// <summary>
    /// The generic base is bound to TitleStorageFileTransferRequest, and this class overrides the
    /// base's CancelRequest and Release with native calls.
    /// </summary>
    public class TitleStorageFileTransferRequestWrapper : FileRequestTransferWrapper<TitleStorageFileTransferRequest>
    {
        static TitleStorageFileTransferRequestWrapper()
        {
            // The class lookup comes first because every method lookup below is made against this
            // class pointer, and class init must come before any native invoke.
            Il2CppClassPointerStore<TitleStorageFileTransferRequestWrapper>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "TitleStorageFileTransferRequestWrapper");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TitleStorageFileTransferRequestWrapper>.NativeClassPtr);
            // Four method pointers are resolved by token, and each public member reads exactly one
            // of them.
            TitleStorageFileTransferRequestWrapper.NativeMethodInfoPtr__ctor_Public_Void_TitleStorageFileTransferRequest_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TitleStorageFileTransferRequestWrapper>.NativeClassPtr, 100663793);
            TitleStorageFileTransferRequestWrapper.NativeMethodInfoPtr_op_Implicit_Public_Static_TitleStorageFileTransferRequestWrapper_TitleStorageFileTransferRequest_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TitleStorageFileTransferRequestWrapper>.NativeClassPtr, 100663794);
            TitleStorageFileTransferRequestWrapper.NativeMethodInfoPtr_CancelRequest_Public_Virtual_Result_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TitleStorageFileTransferRequestWrapper>.NativeClassPtr, 100663795);
            TitleStorageFileTransferRequestWrapper.NativeMethodInfoPtr_Release_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TitleStorageFileTransferRequestWrapper>.NativeClassPtr, 100663796);
        }

        /// <summary>
        /// Allocates a new native object, ties it to this wrapper through the IntPtr constructor,
        /// then runs the native constructor on it with the request's native pointer as the only
        /// argument.
        /// </summary>
        [CallerCount(103)]
        [CachedScanResults(RefRangeStart = 334, RefRangeEnd = 437, XrefRangeStart = 334, XrefRangeEnd = 437, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe TitleStorageFileTransferRequestWrapper(TitleStorageFileTransferRequest instance) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TitleStorageFileTransferRequestWrapper>.NativeClassPtr))
        {
            // One-slot argument array on the stack, which lives only for this call.
            void** args = stackalloc void*[1];
            *args = (void*)IL2CPP.Il2CppObjectBaseToPtr(instance);
            // Native exceptions come back through exc and are rethrown as managed
            // exceptions on the next line.
            IL2CPP.il2cpp_runtime_invoke(TitleStorageFileTransferRequestWrapper.NativeMethodInfoPtr__ctor_Public_Void_TitleStorageFileTransferRequest_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 653486, XrefRangeEnd = 653488, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe static implicit operator TitleStorageFileTransferRequestWrapper(TitleStorageFileTransferRequest instance)
        {
            void** args = stackalloc void*[1];
            *args = (void*)IL2CPP.Il2CppObjectBaseToPtr(instance);
            // The native method is static, so the call target is IntPtr.Zero rather than an
            // instance.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(TitleStorageFileTransferRequestWrapper.NativeMethodInfoPtr_op_Implicit_Public_Static_TitleStorageFileTransferRequestWrapper_TitleStorageFileTransferRequest_0, IntPtr.Zero, args, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // A zero native result maps to null; otherwise Il2CppObjectPool supplies the managed
            // wrapper for that pointer.
            return (result != IntPtr.Zero) ? Il2CppObjectPool.Get<TitleStorageFileTransferRequestWrapper>(result) : null;
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 653488, XrefRangeEnd = 653490, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override Result CancelRequest()
        {
            // The result is discarded; the call only serves as the null check on this before
            // dispatch.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            // il2cpp_object_get_virtual_method picks the override for the object's actual native
            // class, so a native subclass's CancelRequest runs instead of the slot resolved here.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), TitleStorageFileTransferRequestWrapper.NativeMethodInfoPtr_CancelRequest_Public_Virtual_Result_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The native method returns a boxed Result; unboxing gives a pointer to its payload,
            // which is read back as the enum value.
            return *(Result*)IL2CPP.il2cpp_object_unbox(result);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 653490, XrefRangeEnd = 653492, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void Release()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            // Uses the same virtual dispatch as CancelRequest; Release returns nothing, so the
            // invoke's return value is ignored.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), TitleStorageFileTransferRequestWrapper.NativeMethodInfoPtr_Release_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Wraps an existing native object without running the native constructor; the allocating
        /// constructor chains here.
        /// </summary>
        public TitleStorageFileTransferRequestWrapper(IntPtr pointer) : base(pointer)
        {
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_TitleStorageFileTransferRequest_0;

        private static readonly IntPtr NativeMethodInfoPtr_op_Implicit_Public_Static_TitleStorageFileTransferRequestWrapper_TitleStorageFileTransferRequest_0;

        private static readonly IntPtr NativeMethodInfoPtr_CancelRequest_Public_Virtual_Result_0;

        private static readonly IntPtr NativeMethodInfoPtr_Release_Public_Virtual_Void_0;
    }
}
