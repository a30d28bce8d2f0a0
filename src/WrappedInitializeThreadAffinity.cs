/*
 * Gives read-only managed access to eight 64-bit values held by a native IL2CPP object of type
 * WrappedInitializeThreadAffinity, plus a constructor that creates a fresh native instance. The
 * static constructor binds the native class, initializes it, and resolves one method pointer per
 * getter and per setter plus one for the constructor. Each property reads one of those pointers on
 * every access. No value is cached on the managed side: each read is a fresh native call whose
 * boxed result is unboxed into a ulong, so two reads may differ if native code changed the value
 * in between.
 */
using Epic.OnlineServices.Platform;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using PelreTix.Common;
using System;

namespace PelreTix.EpicOnlineServices
{
    public class WrappedInitializeThreadAffinity : Wrapped<InitializeThreadAffinity>
    {
        /// <summary>
        /// Every getter below follows one pattern: check this, call the native getter with no
        /// arguments, rethrow any native exception, then unbox the returned ulong.
        /// </summary>
        public unsafe ulong NetworkWork
        {
            [CallerCount(18)]
            [CachedScanResults(RefRangeStart = 5, RefRangeEnd = 23, XrefRangeStart = 5, XrefRangeEnd = 23, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                // The return value is discarded; this conversion runs only for its null check on
                // this before any native work starts.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                void** args = null;
                // Getters take no parameters, so args stays null and no argument array is
                // allocated.
                IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(WrappedInitializeThreadAffinity.NativeMethodInfoPtr_get_NetworkWork_Public_get_UInt64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out IntPtr ex);
                Il2CppException.RaiseExceptionIfNecessary(ex);
                // The native getter hands back a boxed UInt64; il2cpp_object_unbox gives the
                // address of its payload, and dereferencing it copies the 8 bytes into the
                // returned ulong.
                return *(ulong*)IL2CPP.il2cpp_object_unbox(ptr);
            }
        }

        /// <summary>
        /// Same call shape as NetworkWork, bound to the StorageIo getter pointer; nothing is
        /// cached, so every access crosses into native code.
        /// </summary>
        public unsafe ulong StorageIo
        {
            [CallerCount(5)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 5, XrefRangeStart = 0, XrefRangeEnd = 5, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                // The checked conversion of this runs before the call for its null check.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                void** args = null;
                // The getter pointer is invoked directly rather than through
                // il2cpp_object_get_virtual_method, so the method resolved in the static
                // constructor is the one called.
                IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(WrappedInitializeThreadAffinity.NativeMethodInfoPtr_get_StorageIo_Public_get_UInt64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out IntPtr ex);
                Il2CppException.RaiseExceptionIfNecessary(ex);
                return *(ulong*)IL2CPP.il2cpp_object_unbox(ptr);
            }
        }

        /// <summary>
        /// Reads WebSocketIo through its own resolved getter; since all eight properties share the
        /// ulong return type, pairing a property with the wrong pointer field would silently return
        /// another property's value.
        /// </summary>
        public unsafe ulong WebSocketIo
        {
            [CallerCount(9)]
            [CachedScanResults(RefRangeStart = 897, RefRangeEnd = 906, XrefRangeStart = 897, XrefRangeEnd = 906, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                void** args = null;
                // Passes this object's native pointer as the call target, so the getter reads from
                // this instance and not from shared state.
                IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(WrappedInitializeThreadAffinity.NativeMethodInfoPtr_get_WebSocketIo_Public_get_UInt64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out IntPtr ex);
                // This check must come before the unbox, because if the native getter threw, ptr
                // cannot be relied on as a boxed value.
                Il2CppException.RaiseExceptionIfNecessary(ex);
                return *(ulong*)IL2CPP.il2cpp_object_unbox(ptr);
            }
        }

        /// <summary>
        /// P2PIo getter, with the same null-argument native call and ulong unboxing as the
        /// properties above.
        /// </summary>
        public unsafe ulong P2PIo
        {
            [CallerCount(3)]
            [CachedScanResults(RefRangeStart = 439, RefRangeEnd = 442, XrefRangeStart = 439, XrefRangeEnd = 442, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                void** args = null;
                IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(WrappedInitializeThreadAffinity.NativeMethodInfoPtr_get_P2PIo_Public_get_UInt64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out IntPtr ex);
                Il2CppException.RaiseExceptionIfNecessary(ex);
                return *(ulong*)IL2CPP.il2cpp_object_unbox(ptr);
            }
        }

        /// <summary>
        /// HttpRequestIo getter, bound to its own pointer resolved in the static constructor.
        /// </summary>
        public unsafe ulong HttpRequestIo
        {
            [CallerCount(9)]
            [CachedScanResults(RefRangeStart = 15190, RefRangeEnd = 15199, XrefRangeStart = 15190, XrefRangeEnd = 15199, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                void** args = null;
                IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(WrappedInitializeThreadAffinity.NativeMethodInfoPtr_get_HttpRequestIo_Public_get_UInt64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out IntPtr ex);
                Il2CppException.RaiseExceptionIfNecessary(ex);
                return *(ulong*)IL2CPP.il2cpp_object_unbox(ptr);
            }
        }

        /// <summary>
        /// RTCIo getter; each access is a separate native invocation.
        /// </summary>
        public unsafe ulong RTCIo
        {
            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 5219, RefRangeEnd = 5220, XrefRangeStart = 5219, XrefRangeEnd = 5220, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                void** args = null;
                // The out exception pointer is local to each call, so one getter's failure does
                // not carry over into another.
                IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(WrappedInitializeThreadAffinity.NativeMethodInfoPtr_get_RTCIo_Public_get_UInt64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out IntPtr ex);
                Il2CppException.RaiseExceptionIfNecessary(ex);
                return *(ulong*)IL2CPP.il2cpp_object_unbox(ptr);
            }
        }

        /// <summary>
        /// EmbeddedOverlayMainThread getter, following the same pattern.
        /// </summary>
        public unsafe ulong EmbeddedOverlayMainThread
        {
            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 17435, RefRangeEnd = 17436, XrefRangeStart = 17435, XrefRangeEnd = 17436, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                void** args = null;
                IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(WrappedInitializeThreadAffinity.NativeMethodInfoPtr_get_EmbeddedOverlayMainThread_Public_get_UInt64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out IntPtr ex);
                Il2CppException.RaiseExceptionIfNecessary(ex);
                return *(ulong*)IL2CPP.il2cpp_object_unbox(ptr);
            }
        }

        /// <summary>
        /// EmbeddedOverlayWorkerThreads getter, the last of the eight properties.
        /// </summary>
        public unsafe ulong EmbeddedOverlayWorkerThreads
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                void** args = null;
                IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(WrappedInitializeThreadAffinity.NativeMethodInfoPtr_get_EmbeddedOverlayWorkerThreads_Public_get_UInt64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out IntPtr ex);
                Il2CppException.RaiseExceptionIfNecessary(ex);
                // The unboxed value is returned as is, with no range check or conversion applied.
                return *(ulong*)IL2CPP.il2cpp_object_unbox(ptr);
            }
        }

        /// <summary>
        /// Allocates a new native object and runs its parameterless native constructor; the chained
        /// IntPtr constructor first ties this wrapper to that object, so the constructor call has a
        /// target.
        /// </summary>
        [CallerCount(0)]
        public unsafe WrappedInitializeThreadAffinity() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr))
        {
            // The native constructor takes no parameters, so no argument array is needed.
            void** args = null;
            IL2CPP.il2cpp_runtime_invoke(WrappedInitializeThreadAffinity.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out IntPtr ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }

        /// <summary>
        /// Wraps an existing native object without running any native constructor; the allocating
        /// constructor above chains here.
        /// </summary>
        public WrappedInitializeThreadAffinity(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Runs once, before any member of this type is used; every getter and the constructor
        /// depend on the pointers it fills.
        /// </summary>
        static WrappedInitializeThreadAffinity()
        {
            // The class must be found first, since every method lookup below is made against this
            // class pointer.
            Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "WrappedInitializeThreadAffinity");
            // Initializes the native class so that its static state is ready before any of its
            // methods are invoked.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr);
            // Resolves each native method by token against the class pointer, taking the getters
            // and setters as pairs, one pair per property, followed by the constructor.
            WrappedInitializeThreadAffinity.NativeMethodInfoPtr_get_NetworkWork_Public_get_UInt64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr, 100663797);
            WrappedInitializeThreadAffinity.NativeMethodInfoPtr_set_NetworkWork_Public_set_Void_UInt64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr, 100663798);
            WrappedInitializeThreadAffinity.NativeMethodInfoPtr_get_StorageIo_Public_get_UInt64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr, 100663799);
            WrappedInitializeThreadAffinity.NativeMethodInfoPtr_set_StorageIo_Public_set_Void_UInt64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr, 100663800);
            WrappedInitializeThreadAffinity.NativeMethodInfoPtr_get_WebSocketIo_Public_get_UInt64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr, 100663801);
            WrappedInitializeThreadAffinity.NativeMethodInfoPtr_set_WebSocketIo_Public_set_Void_UInt64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr, 100663802);
            WrappedInitializeThreadAffinity.NativeMethodInfoPtr_get_P2PIo_Public_get_UInt64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr, 100663803);
            WrappedInitializeThreadAffinity.NativeMethodInfoPtr_set_P2PIo_Public_set_Void_UInt64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr, 100663804);
            WrappedInitializeThreadAffinity.NativeMethodInfoPtr_get_HttpRequestIo_Public_get_UInt64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr, 100663805);
            WrappedInitializeThreadAffinity.NativeMethodInfoPtr_set_HttpRequestIo_Public_set_Void_UInt64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr, 100663806);
            WrappedInitializeThreadAffinity.NativeMethodInfoPtr_get_RTCIo_Public_get_UInt64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr, 100663807);
            WrappedInitializeThreadAffinity.NativeMethodInfoPtr_set_RTCIo_Public_set_Void_UInt64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr, 100663808);
            WrappedInitializeThreadAffinity.NativeMethodInfoPtr_get_EmbeddedOverlayMainThread_Public_get_UInt64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr, 100663809);
            WrappedInitializeThreadAffinity.NativeMethodInfoPtr_set_EmbeddedOverlayMainThread_Public_set_Void_UInt64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr, 100663810);
            WrappedInitializeThreadAffinity.NativeMethodInfoPtr_get_EmbeddedOverlayWorkerThreads_Public_get_UInt64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr, 100663811);
            WrappedInitializeThreadAffinity.NativeMethodInfoPtr_set_EmbeddedOverlayWorkerThreads_Public_set_Void_UInt64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr, 100663812);
            // Constructor pointer, which the parameterless constructor uses to run native
            // initialization on a newly allocated object.
            WrappedInitializeThreadAffinity.NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WrappedInitializeThreadAffinity>.NativeClassPtr, 100663813);
        }

        /// <summary>
        /// Being static readonly, these handles are fixed once the static constructor finishes and
        /// cannot change afterward.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_get_NetworkWork_Public_get_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_NetworkWork_Public_set_Void_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_StorageIo_Public_get_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_StorageIo_Public_set_Void_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_WebSocketIo_Public_get_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_WebSocketIo_Public_set_Void_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_P2PIo_Public_get_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_P2PIo_Public_set_Void_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_HttpRequestIo_Public_get_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_HttpRequestIo_Public_set_Void_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_RTCIo_Public_get_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_RTCIo_Public_set_Void_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_EmbeddedOverlayMainThread_Public_get_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_EmbeddedOverlayMainThread_Public_set_Void_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_EmbeddedOverlayWorkerThreads_Public_get_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_EmbeddedOverlayWorkerThreads_Public_set_Void_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    }
}
