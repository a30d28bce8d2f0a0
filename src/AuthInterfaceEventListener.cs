/*
 * Wraps a native IL2CPP object of the IAuthInterfaceEventListener class. The static constructor
 * registers the native class pointer, and the constructor only wraps a pointer that already
 * exists.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace PelreTix.EpicOnlineServices
{
    public class IAuthInterfaceEventListener : Il2CppObjectBase
    {
        static IAuthInterfaceEventListener()
        {
            Il2CppClassPointerStore<IAuthInterfaceEventListener>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "IAuthInterfaceEventListener");
        }

        public IAuthInterfaceEventListener(nint pointer) : base(pointer)
        {
        }
    }
}
