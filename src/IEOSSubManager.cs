/*
 * Wraps a native IL2CPP object of the IEOSSubManager class. It registers the class pointer and
 * only wraps existing pointers.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace PelreTix.EpicOnlineServices
{
    public class IEOSSubManager : Il2CppObjectBase
    {
        static IEOSSubManager()
        {
            Il2CppClassPointerStore<IEOSSubManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("com.pelretix.eos.core.dll", "PelreTix.EpicOnlineServices", "IEOSSubManager");
        }

        public IEOSSubManager(nint pointer) : base(pointer)
        {
        }
    }
}
