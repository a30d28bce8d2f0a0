using System;

namespace PelreTix.EpicOnlineServices
{
    /// <summary>
    /// A transfer-request wrapper is an Il2CppSystem.Object, so that the native wrappers can be
    /// wrapped by their pointer.
    /// </summary>
    public abstract partial class FileRequestTransferWrapper<T> : Il2CppSystem.Object
    {
        protected FileRequestTransferWrapper(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Releases the request once; an explicit Dispose also takes the wrapper off the finalizer
        /// queue.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            Release();
            _disposed = true;

            if (disposing)
            {
                GC.SuppressFinalize(this);
            }
        }
    }
}
