/*
 * Provides managed wrappers for two native listener classes, one for auth login and one for auth
 * logout. Each static constructor registers its native class and caches the handle of its single
 * callback. Each callback wrapper resolves the override on the actual native object and passes the
 * callback info by its unboxed address.
 */
using Epic.OnlineServices.Auth;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace PelreTix.EpicOnlineServices
{
    public class IEOSOnAuthLogin : Il2CppObjectBase
    {
        /// <summary>
        /// Handle of the abstract native OnAuthLogin. It is resolved per object at each call.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_OnAuthLogin_Public_Abstract_Virtual_New_Void_LoginCallbackInfo_0;

        static IEOSOnAuthLogin()
        {
            Il2CppClassPointerStore<IEOSOnAuthLogin>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "IEOSOnAuthLogin");
            NativeMethodInfoPtr_OnAuthLogin_Public_Abstract_Virtual_New_Void_LoginCallbackInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IEOSOnAuthLogin>.NativeClassPtr, 100663823);
        }

        public virtual unsafe void OnAuthLogin(LoginCallbackInfo loginCallbackInfo)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint* args = stackalloc nint[1];
            // The callback info is a boxed value-type object. Unboxing passes a pointer to its
            // data, which is the form the runtime takes for value-type arguments. A null argument
            // fails at the NotNull conversion.
            args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(loginCallbackInfo));
            // Picks the native override for this object's actual class, because the base method is
            // abstract.
            nint method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnAuthLogin_Public_Abstract_Virtual_New_Void_LoginCallbackInfo_0);
            nint exception;
            IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        public IEOSOnAuthLogin(nint pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Mirrors IEOSOnAuthLogin for logout, using its own native class and its own callback handle.
    /// </summary>
    public class IEOSOnAuthLogout : Il2CppObjectBase
    {
        private static readonly nint NativeMethodInfoPtr_OnAuthLogout_Public_Abstract_Virtual_New_Void_LogoutCallbackInfo_0;

        static IEOSOnAuthLogout()
        {
            Il2CppClassPointerStore<IEOSOnAuthLogout>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "IEOSOnAuthLogout");
            NativeMethodInfoPtr_OnAuthLogout_Public_Abstract_Virtual_New_Void_LogoutCallbackInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IEOSOnAuthLogout>.NativeClassPtr, 100663824);
        }

        public virtual unsafe void OnAuthLogout(LogoutCallbackInfo logoutCallbackInfo)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint* args = stackalloc nint[1];
            // Passed unboxed in the same way as the login info, and a null argument also fails
            // here.
            args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(logoutCallbackInfo));
            nint method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnAuthLogout_Public_Abstract_Virtual_New_Void_LogoutCallbackInfo_0);
            nint exception;
            IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        public IEOSOnAuthLogout(nint pointer) : base(pointer)
        {
        }
    }
}
