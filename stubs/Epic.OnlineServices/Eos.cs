// Stand-in for the Epic Online Services C# SDK as the game compiled it: the enums that the files name, and
// value types and transfer requests as proxies over native objects of the stand-in plug-in. Only the
// members that src/, the tests and the example call.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Epic.OnlineServices
{
    /// <summary>
    /// The SDK's Result has many more codes; this one keeps eight, at the SDK's values, so a code
    /// such as 1 or 6 has no name here.
    /// </summary>
    public enum Result
    {
        Success = 0,
        InvalidCredentials = 2,
        InvalidUser = 3,
        InvalidAuth = 4,
        AccessDenied = 5,
        InvalidParameters = 10,
        Canceled = 17,
        NotFound = 18,
    }

    /// <summary>The SDK's native classes, and how the proxies below reach them.</summary>
    internal static class EosNative
    {
        public const string Assembly = "com.pelretix.eos.core.dll";
        internal const int CancelRequestToken = 100663297, ReleaseToken = 100663298;

        public static void Declare()
        {
            var result = Domain.ClassOf(typeof(Result));
            foreach (var ns in new[] { "Epic.OnlineServices.Auth", "Epic.OnlineServices.Connect" })
            {
                new NativeClass(Assembly, ns, "LoginCallbackInfo", Il2CppSystem.Mscorlib.ValueType, true).Field("ResultCode", result);
            }
            new NativeClass(Assembly, "Epic.OnlineServices.Auth", "LogoutCallbackInfo", Il2CppSystem.Mscorlib.ValueType, true).Field("ResultCode", result);
            new NativeClass(Assembly, "Epic.OnlineServices.Platform", "WindowsOptions", Il2CppSystem.Mscorlib.ValueType, true).Field("ProductId", Il2CppSystem.Mscorlib.String);
            new NativeClass(Assembly, "Epic.OnlineServices.Platform", "InitializeOptions", Il2CppSystem.Mscorlib.ValueType, true).Field("ProductName", Il2CppSystem.Mscorlib.String);
            var affinity = new NativeClass(Assembly, "Epic.OnlineServices.Platform", "InitializeThreadAffinity", Il2CppSystem.Mscorlib.ValueType, true);
            foreach (var name in Platform.InitializeThreadAffinity.Names)
            {
                affinity.Field(name, Il2CppSystem.Mscorlib.UInt64);
            }

            // A released request answers an error; Releases counts the calls to Release.
            var handle = new NativeClass(Assembly, "Epic.OnlineServices", "Handle", Il2CppSystem.Mscorlib.Object);
            var released = handle.Field("Released", Il2CppSystem.Mscorlib.Boolean);
            var releases = handle.Field("Releases", Il2CppSystem.Mscorlib.Int32);
            handle.Method(CancelRequestToken, "CancelRequest", call => Domain.Box(Domain.Get<bool>(call.Self, released) ? Result.InvalidParameters : Result.Success));
            handle.Method(ReleaseToken, "Release", call =>
            {
                Domain.Set(call.Self, released, true);
                Domain.Set(call.Self, releases, Domain.Get<int>(call.Self, releases) + 1);
                return IntPtr.Zero;
            });
            new NativeClass(Assembly, "Epic.OnlineServices.TitleStorage", "TitleStorageFileTransferRequest", handle);
            new NativeClass(Assembly, "Epic.OnlineServices.PlayerDataStorage", "PlayerDataStorageFileTransferRequest", handle);
        }

        public static IntPtr Class(string ns, string name) => IL2CPP.GetIl2CppClass(Assembly, ns, name);

        public static T Get<T>(Il2CppObjectBase obj, string field) where T : unmanaged => Domain.Get<T>(obj.Pointer, Domain.FieldOf(obj.Pointer, field));

        public static void Set<T>(Il2CppObjectBase obj, string field, T value) where T : unmanaged => Domain.Set(obj.Pointer, Domain.FieldOf(obj.Pointer, field), value);

        public static string GetString(Il2CppObjectBase obj, string field) => Domain.ReadString(Domain.GetRef(obj.Pointer, Domain.FieldOf(obj.Pointer, field)));

        public static unsafe IntPtr Invoke(Il2CppObjectBase request, bool cancel)
        {
            var method = IL2CPP.GetIl2CppMethodByToken(Class("Epic.OnlineServices", "Handle"), cancel ? CancelRequestToken : ReleaseToken);
            var result = IL2CPP.il2cpp_runtime_invoke(method, request.Pointer, null, out var exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return result;
        }
    }

    /// <summary>A value-type proxy of the SDK's, bound to its native class by namespace and name.</summary>
    public abstract class EosValue<TSelf> : Il2CppSystem.ValueType where TSelf : EosValue<TSelf>
    {
        protected EosValue(IntPtr pointer) : base(pointer)
        {
        }

        protected EosValue() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TSelf>.NativeClassPtr))
        {
        }

        protected static void Bind() => Il2CppClassPointerStore<TSelf>.NativeClassPtr = EosNative.Class(typeof(TSelf).Namespace, typeof(TSelf).Name);
    }

    /// <summary>The data a callback of the SDK's is handed, with its result.</summary>
    public abstract class CallbackInfo<TSelf> : EosValue<TSelf> where TSelf : CallbackInfo<TSelf>
    {
        protected CallbackInfo(IntPtr pointer) : base(pointer)
        {
        }

        protected CallbackInfo()
        {
        }

        /// <summary>
        /// Only ResultCode is carried here; the SDK's callback infos also hold fields such as
        /// ClientData and LocalUserId.
        /// </summary>
        public Result ResultCode { get => EosNative.Get<Result>(this, nameof(ResultCode)); set => EosNative.Set(this, nameof(ResultCode), value); }
    }

    /// <summary>A transfer request of the SDK's: CancelRequest answers Success until the request is released.</summary>
    public abstract class TransferRequest : Il2CppSystem.Object
    {
        protected TransferRequest(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Here a request answers Success until Release has run and InvalidParameters after, with
        /// no transfer behind it; the SDK's answer follows the transfer's state, not a release
        /// flag.
        /// </summary>
        public Result CancelRequest() => (Result)Domain.Unbox(EosNative.Invoke(this, true));

        public void Release() => EosNative.Invoke(this, false);
    }
}

namespace Epic.OnlineServices.Auth
{
    [Flags]
    public enum AuthScopeFlags : ulong
    {
        NoFlags = 0,
        BasicProfile = 1,
        FriendsList = 2,
        Presence = 4,
        FriendsManagement = 8,
        Email = 16,
        Country = 32,
    }

    public sealed class LoginCallbackInfo : CallbackInfo<LoginCallbackInfo>
    {
        static LoginCallbackInfo() => Bind();

        public LoginCallbackInfo(IntPtr pointer) : base(pointer)
        {
        }

        public LoginCallbackInfo()
        {
        }
    }

    public sealed class LogoutCallbackInfo : CallbackInfo<LogoutCallbackInfo>
    {
        static LogoutCallbackInfo() => Bind();

        public LogoutCallbackInfo(IntPtr pointer) : base(pointer)
        {
        }

        public LogoutCallbackInfo()
        {
        }
    }
}

namespace Epic.OnlineServices.Connect
{
    public sealed class LoginCallbackInfo : CallbackInfo<LoginCallbackInfo>
    {
        static LoginCallbackInfo() => Bind();

        public LoginCallbackInfo(IntPtr pointer) : base(pointer)
        {
        }

        public LoginCallbackInfo()
        {
        }
    }
}

namespace Epic.OnlineServices.IntegratedPlatform
{
    [Flags]
    public enum IntegratedPlatformManagementFlags
    {
        /// <summary>
        /// Only two flags; the SDK's enum has more and calls its value 2
        /// LibraryManagedByApplication, so a flag list naming the SDK's members fails Enum.Parse
        /// here.
        /// </summary>
        Disabled = 1,
        Library = 2,
    }
}

namespace Epic.OnlineServices.Platform
{
    [Flags]
    public enum PlatformFlags : ulong
    {
        None = 0,
        LoadingInEditor = 1,
        DisableOverlay = 2,
        DisableSocialOverlay = 4,
        Reserved1 = 8,
        WindowsEnableOverlayD3D9 = 16,
        WindowsEnableOverlayD3D10 = 32,
        WindowsEnableOverlayOpengl = 64,
        ConsoleEnableOverlayAutomaticUnloading = 128,
    }

    public sealed class WindowsOptions : EosValue<WindowsOptions>
    {
        static WindowsOptions() => Bind();

        public WindowsOptions(IntPtr pointer) : base(pointer)
        {
        }

        public WindowsOptions()
        {
        }

        /// <summary>
        /// Only ProductId, and read-only; the SDK's WindowsOptions has more members, each settable.
        /// </summary>
        public string ProductId => EosNative.GetString(this, nameof(ProductId));
    }

    public sealed class InitializeOptions : EosValue<InitializeOptions>
    {
        static InitializeOptions() => Bind();

        public InitializeOptions(IntPtr pointer) : base(pointer)
        {
        }

        public InitializeOptions()
        {
        }

        /// <summary>
        /// Likewise only a read-only ProductName, where the SDK's InitializeOptions has many
        /// settable members.
        /// </summary>
        public string ProductName => EosNative.GetString(this, nameof(ProductName));
    }

    public sealed class InitializeThreadAffinity : EosValue<InitializeThreadAffinity>
    {
        internal static readonly string[] Names =
        {
            nameof(NetworkWork), nameof(StorageIo), nameof(WebSocketIo), nameof(P2PIo),
            nameof(HttpRequestIo), nameof(RTCIo), nameof(EmbeddedOverlayMainThread), nameof(EmbeddedOverlayWorkerThreads),
        };

        static InitializeThreadAffinity() => Bind();

        public InitializeThreadAffinity(IntPtr pointer) : base(pointer)
        {
        }

        public InitializeThreadAffinity()
        {
        }

        /// <summary>
        /// Getters only; the SDK's affinity members can also be set.
        /// </summary>
        public ulong NetworkWork => EosNative.Get<ulong>(this, nameof(NetworkWork));
        public ulong StorageIo => EosNative.Get<ulong>(this, nameof(StorageIo));
        public ulong WebSocketIo => EosNative.Get<ulong>(this, nameof(WebSocketIo));
        public ulong P2PIo => EosNative.Get<ulong>(this, nameof(P2PIo));
        public ulong HttpRequestIo => EosNative.Get<ulong>(this, nameof(HttpRequestIo));
        public ulong RTCIo => EosNative.Get<ulong>(this, nameof(RTCIo));
        public ulong EmbeddedOverlayMainThread => EosNative.Get<ulong>(this, nameof(EmbeddedOverlayMainThread));
        public ulong EmbeddedOverlayWorkerThreads => EosNative.Get<ulong>(this, nameof(EmbeddedOverlayWorkerThreads));
    }
}

namespace Epic.OnlineServices.UI
{
    [Flags]
    public enum InputStateButtonFlags
    {
        /// <summary>
        /// Only the D-pad flags; the SDK's enum also has face, shoulder and other buttons.
        /// </summary>
        None = 0,
        DPad_Left = 1,
        DPad_Right = 2,
        DPad_Down = 4,
        DPad_Up = 8,
    }
}

namespace Epic.OnlineServices.TitleStorage
{
    public sealed class TitleStorageFileTransferRequest : TransferRequest
    {
        static TitleStorageFileTransferRequest() =>
            Il2CppClassPointerStore<TitleStorageFileTransferRequest>.NativeClassPtr = EosNative.Class("Epic.OnlineServices.TitleStorage", nameof(TitleStorageFileTransferRequest));

        public TitleStorageFileTransferRequest(IntPtr pointer) : base(pointer)
        {
        }

        public TitleStorageFileTransferRequest() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TitleStorageFileTransferRequest>.NativeClassPtr))
        {
        }
    }
}

namespace Epic.OnlineServices.PlayerDataStorage
{
    public sealed class PlayerDataStorageFileTransferRequest : TransferRequest
    {
        static PlayerDataStorageFileTransferRequest() =>
            Il2CppClassPointerStore<PlayerDataStorageFileTransferRequest>.NativeClassPtr = EosNative.Class("Epic.OnlineServices.PlayerDataStorage", nameof(PlayerDataStorageFileTransferRequest));

        public PlayerDataStorageFileTransferRequest(IntPtr pointer) : base(pointer)
        {
        }

        public PlayerDataStorageFileTransferRequest() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlayerDataStorageFileTransferRequest>.NativeClassPtr))
        {
        }
    }
}
