/*
 * Wraps a native IL2CPP object of the IConnectInterfaceEventListener class. The static constructor
 * registers the native class pointer, and the constructor only wraps an existing pointer.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace PelreTix.EpicOnlineServices
{
    public class IConnectInterfaceEventListener : Il2CppObjectBase
    {
        static IConnectInterfaceEventListener()
        {
            Il2CppClassPointerStore<IConnectInterfaceEventListener>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "IConnectInterfaceEventListener");
        }

        public IConnectInterfaceEventListener(nint pointer) : base(pointer)
        {
        }
    }
}
