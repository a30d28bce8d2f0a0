/*
 * Wraps a native listener for Connect login results, using the Connect LoginCallbackInfo rather
 * than the Auth one. The static constructor registers the native class and caches the callback
 * handle. The callback wrapper resolves the override on the actual object and passes the info
 * unboxed.
 */
using Epic.OnlineServices.Connect;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace PelreTix.EpicOnlineServices
{
    public class IEOSOnConnectLogin : Il2CppObjectBase
    {
        private static readonly nint NativeMethodInfoPtr_OnConnectLogin_Public_Abstract_Virtual_New_Void_LoginCallbackInfo_0;

        static IEOSOnConnectLogin()
        {
            Il2CppClassPointerStore<IEOSOnConnectLogin>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "IEOSOnConnectLogin");
            NativeMethodInfoPtr_OnConnectLogin_Public_Abstract_Virtual_New_Void_LoginCallbackInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IEOSOnConnectLogin>.NativeClassPtr, 100663825);
        }

        /// <summary>
        /// Dispatches virtually, so the native subclass's override runs. A native exception is
        /// rethrown after the call.
        /// </summary>
        public virtual unsafe void OnConnectLogin(LoginCallbackInfo loginCallbackInfo)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint* args = stackalloc nint[1];
            // The info is a boxed value type, so its unboxed data address is passed. A null
            // argument fails at the NotNull conversion.
            args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(loginCallbackInfo));
            nint method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnConnectLogin_Public_Abstract_Virtual_New_Void_LoginCallbackInfo_0);
            nint exception;
            IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        public IEOSOnConnectLogin(nint pointer) : base(pointer)
        {
        }
    }
}
