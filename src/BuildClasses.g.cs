using System;
using System.Security;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;
using Epic.OnlineServices;
using Epic.OnlineServices.Platform;

namespace PelreTix.EpicOnlineServices
{
    // PelreTix.EpicOnlineServices.WindowsConfig
    public unsafe class WindowsConfig : PlatformConfig
    {
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 653736, XrefRangeEnd = 653742, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public WindowsConfig() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<WindowsConfig>.NativeClassPtr))
        {
            var ___methodInfoPointer = NativeMethodInfoPtr__ctor_Protected_Void_0;
            System.IntPtr ___exception;
            IL2CPP.il2cpp_runtime_invoke(___methodInfoPointer, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out ___exception);
            Il2CppException.RaiseExceptionIfNecessary(___exception);
        }

        public WindowsConfig(System.IntPtr pointer) : base(pointer)
        {
        }

        static WindowsConfig()
        {
            Il2CppClassPointerStore<WindowsConfig>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "WindowsConfig");
            NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WindowsConfig>.NativeClassPtr, 100663924);
        }

        [ObfuscatedName("PelreTix.EpicOnlineServices.WindowsConfig+<>c")]
        [Serializable]
        public sealed class __c : Il2CppSystem.Object
        {
            private static readonly System.IntPtr NativeFieldInfoPtr___9;
            private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
            private static readonly System.IntPtr NativeMethodInfoPtr___cctor_b__0_0_Internal_WindowsConfig_0;

            static __c()
            {
                Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<WindowsConfig>.NativeClassPtr, "<>c");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
                NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
                NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663926);
                NativeMethodInfoPtr___cctor_b__0_0_Internal_WindowsConfig_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663927);
            }

            [CallerCount(0)]
            public __c() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
            {
                var ___methodInfoPointer = NativeMethodInfoPtr__ctor_Public_Void_0;
                System.IntPtr ___exception;
                IL2CPP.il2cpp_runtime_invoke(___methodInfoPointer, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out ___exception);
                Il2CppException.RaiseExceptionIfNecessary(___exception);
            }

            public static __c __9
            {
                get
                {
                    IntPtr _ptr;
                    IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, (void*)(&_ptr));
                    return _ptr == IntPtr.Zero ? null : Il2CppObjectPool.Get<__c>(_ptr);
                }
                set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }

            public __c(System.IntPtr pointer) : base(pointer)
            {
            }

            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 653733, XrefRangeEnd = 653736, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public WindowsConfig __cctor_b__0_0()
            {
                var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var ___methodInfoPointer = NativeMethodInfoPtr___cctor_b__0_0_Internal_WindowsConfig_0;
                System.IntPtr __exception_local;
                var __result_local = IL2CPP.il2cpp_runtime_invoke(___methodInfoPointer, __this, (void**)null, out __exception_local);
                Il2CppException.RaiseExceptionIfNecessary(__exception_local);
                return __result_local == IntPtr.Zero ? null : Il2CppObjectPool.Get<WindowsConfig>(__result_local);
            }
        }
    }

    // PelreTix.EpicOnlineServices.EOSCreateOptions
    public unsafe class EOSCreateOptions : Il2CppSystem.Object
    {
        private static readonly System.IntPtr NativeFieldInfoPtr_options;
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        [CallerCount(0)]
        public EOSCreateOptions() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<EOSCreateOptions>.NativeClassPtr))
        {
            var ___methodInfoPointer = NativeMethodInfoPtr__ctor_Public_Void_0;
            System.IntPtr ___exception;
            IL2CPP.il2cpp_runtime_invoke(___methodInfoPointer, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out ___exception);
            Il2CppException.RaiseExceptionIfNecessary(___exception);
        }

        public EOSCreateOptions(System.IntPtr pointer) : base(pointer)
        {
        }

        static EOSCreateOptions()
        {
            Il2CppClassPointerStore<EOSCreateOptions>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "EOSCreateOptions");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EOSCreateOptions>.NativeClassPtr);
            NativeFieldInfoPtr_options = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EOSCreateOptions>.NativeClassPtr, "options");
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EOSCreateOptions>.NativeClassPtr, 100663928);
        }

        // public Epic.OnlineServices.Platform.WindowsOptions options
        public Epic.OnlineServices.Platform.WindowsOptions options
        {
            get => new Epic.OnlineServices.Platform.WindowsOptions(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Epic.OnlineServices.Platform.WindowsOptions>.NativeClassPtr, (System.IntPtr) (((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_options))));
        }
    }

    // PelreTix.EpicOnlineServices.EOSInitializeOptions
    public unsafe class EOSInitializeOptions : Il2CppSystem.Object
    {
        private static readonly System.IntPtr NativeFieldInfoPtr_options;
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        [CallerCount(0)]
        public EOSInitializeOptions() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<EOSInitializeOptions>.NativeClassPtr))
        {
            var ___methodInfoPointer = NativeMethodInfoPtr__ctor_Public_Void_0;
            System.IntPtr ___exception;
            IL2CPP.il2cpp_runtime_invoke(___methodInfoPointer, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out ___exception);
            Il2CppException.RaiseExceptionIfNecessary(___exception);
        }

        public EOSInitializeOptions(System.IntPtr pointer) : base(pointer)
        {
        }

        static EOSInitializeOptions()
        {
            Il2CppClassPointerStore<EOSInitializeOptions>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "EOSInitializeOptions");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EOSInitializeOptions>.NativeClassPtr);
            NativeFieldInfoPtr_options = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EOSInitializeOptions>.NativeClassPtr, "options");
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EOSInitializeOptions>.NativeClassPtr, 100663929);
        }

        // public Epic.OnlineServices.Platform.InitializeOptions options
        public Epic.OnlineServices.Platform.InitializeOptions options
        {
            get => new Epic.OnlineServices.Platform.InitializeOptions(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Epic.OnlineServices.Platform.InitializeOptions>.NativeClassPtr, (System.IntPtr) (((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_options))));
        }
    }

    // PelreTix.EpicOnlineServices.IOSConfig
    public unsafe class IOSConfig : PlatformConfig
    {
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 653774, XrefRangeEnd = 653780, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public IOSConfig() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<IOSConfig>.NativeClassPtr))
        {
            var ___methodInfoPointer = NativeMethodInfoPtr__ctor_Protected_Void_0;
            System.IntPtr ___exception;
            IL2CPP.il2cpp_runtime_invoke(___methodInfoPointer, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out ___exception);
            Il2CppException.RaiseExceptionIfNecessary(___exception);
        }

        public IOSConfig(System.IntPtr pointer) : base(pointer)
        {
        }

        static IOSConfig()
        {
            Il2CppClassPointerStore<IOSConfig>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "IOSConfig");
            NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IOSConfig>.NativeClassPtr, 100663937);
        }

        [ObfuscatedName("PelreTix.EpicOnlineServices.IOSConfig+<>c")]
        [Serializable]
        public sealed class __c : Il2CppSystem.Object
        {
            private static readonly System.IntPtr NativeFieldInfoPtr___9;
            private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
            private static readonly System.IntPtr NativeMethodInfoPtr___cctor_b__0_0_Internal_IOSConfig_0;

            static __c()
            {
                Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<IOSConfig>.NativeClassPtr, "<>c");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
                NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
                NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663939);
                NativeMethodInfoPtr___cctor_b__0_0_Internal_IOSConfig_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663940);
            }

            [CallerCount(0)]
            public __c() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
            {
                var ___methodInfoPointer = NativeMethodInfoPtr__ctor_Public_Void_0;
                System.IntPtr ___exception;
                IL2CPP.il2cpp_runtime_invoke(___methodInfoPointer, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out ___exception);
                Il2CppException.RaiseExceptionIfNecessary(___exception);
            }

            public static __c __9
            {
                get
                {
                    IntPtr _ptr;
                    IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, (void*)(&_ptr));
                    return _ptr == IntPtr.Zero ? null : Il2CppObjectPool.Get<__c>(_ptr);
                }
                set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }

            public __c(System.IntPtr pointer) : base(pointer)
            {
            }

            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 653771, XrefRangeEnd = 653774, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public IOSConfig __cctor_b__0_0()
            {
                var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var ___methodInfoPointer = NativeMethodInfoPtr___cctor_b__0_0_Internal_IOSConfig_0;
                System.IntPtr __exception_local;
                var __result_local = IL2CPP.il2cpp_runtime_invoke(___methodInfoPointer, __this, (void**)null, out __exception_local);
                Il2CppException.RaiseExceptionIfNecessary(__exception_local);
                return __result_local == IntPtr.Zero ? null : Il2CppObjectPool.Get<IOSConfig>(__result_local);
            }
        }
    }
}
