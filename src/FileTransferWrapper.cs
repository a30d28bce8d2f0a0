/*
 * Wraps an SDK file transfer request so callers can cancel or release it through a shared abstract
 * base, with both Dispose and the finalizer routed into Dispose(bool).
 */
using System;
using Epic.OnlineServices;

namespace PelreTix.EpicOnlineServices
{
    public abstract partial class FileRequestTransferWrapper<T> : IDisposable
        where T : class
    {
        protected T _instance;

        private bool _disposed;

        protected FileRequestTransferWrapper(T instance)
        {
            _instance = instance;
        }

        ~FileRequestTransferWrapper()
        {
            Dispose(false);
        }

        public static bool operator ==(FileRequestTransferWrapper<T> wrapper, object obj) => wrapper is null ? obj is null : wrapper.Equals(obj);

        public static bool operator !=(FileRequestTransferWrapper<T> wrapper, object obj) => !(wrapper == obj);

        /// <summary>
        /// Equality compares hash codes only, and GetHashCode returns the inherited object hash, so
        /// a wrapper equals another object only when their hash codes match.
        /// </summary>
        public override bool Equals(object obj) => obj != null && GetHashCode().Equals(obj.GetHashCode());

        public override int GetHashCode() => base.GetHashCode();

        public abstract Result CancelRequest();

        public abstract void Release();

        public void Dispose() => Dispose(true);
    }

    public interface IFileTransferRequest
    {
        Result CancelRequest();

        void Release();
    }
}
