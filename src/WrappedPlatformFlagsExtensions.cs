/*
 * Static class that holds one private, read-only native method pointer field.
 */
using System;

namespace PelreTix.EpicOnlineServices
{
    public static class WrappedPlatformFlagsExtensions
    {
        private static readonly IntPtr NativeMethodInfoPtr_IsSupported_Public_Static_Boolean_WrappedPlatformFlags_Platform_0;
    }
}
