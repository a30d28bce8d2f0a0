/*
 * Adapts the Player Data Storage transfer request to the generic wrapper, forwarding cancel and
 * release calls directly to the wrapped instance.
 */
using Epic.OnlineServices;
using Epic.OnlineServices.PlayerDataStorage;

namespace PelreTix.EpicOnlineServices
{
    public class PlayerDataStorageFileTransferRequestWrapper : FileRequestTransferWrapper<PlayerDataStorageFileTransferRequest>
    {
        public PlayerDataStorageFileTransferRequestWrapper(PlayerDataStorageFileTransferRequest instance) : base(instance) { }

        /// <summary>
        /// Each implicit conversion allocates a new wrapper, so converting one request twice yields
        /// two separate wrapper objects.
        /// </summary>
        public static implicit operator PlayerDataStorageFileTransferRequestWrapper(PlayerDataStorageFileTransferRequest instance)
        {
            return new PlayerDataStorageFileTransferRequestWrapper(instance);
        }

        public override Result CancelRequest() => _instance.CancelRequest();

        public override void Release() => _instance.Release();
    }
}
