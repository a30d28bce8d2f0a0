using Epic.OnlineServices;
using System;

namespace PelreTix.EpicOnlineServices
{
    /// <summary>
    /// This attribute needs to be added to all static callback methods that
    /// are being invoked from native code using function pointers.
    ///
    /// Failing to add this may result in the following exception:
    /// ExecutionEngineException: Attempting to call method 'EOS_Core_?: ??' for
    /// which no ahead of time (AOT) code was generated.
    /// </summary>
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        /// <summary>
        /// Pass the callback's delegate type; it is kept only in the attribute's metadata, since
        /// the constructor stores nothing.
        /// </summary>
        public MonoPInvokeCallbackAttribute(Type type) { }
    }
}
