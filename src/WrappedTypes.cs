/*
 * Declares managed mirrors of two option sets: platform flags that combine bitwise, and the kinds
 * of field a config can hold.
 */
namespace PelreTix.EpicOnlineServices
{
    using System;
    
    /// <summary>
    /// Each named value except None is a distinct power of two, so values combine with | and are
    /// tested with &amp;. For example, DisableOverlay | DisableSocialOverlay is 6.
    /// </summary>
    [Flags]
    public enum WrappedPlatformFlags : int
    {
        None = 0,
        LoadingInEditor = 1,
        DisableOverlay = 2,
        DisableSocialOverlay = 4,
        Reserved1 = 8,
        WindowsEnableOverlayD3D9 = 16,
        WindowsEnableOverlayD3D10 = 32,
        WindowsEnableOverlayOpengl = 64,
        ConsoleEnableOverlayAutomaticUnloading = 128,
    }
    
    /// <summary>
    /// Type of a field in the config.
    /// </summary>
    public enum ConfigFieldType
    {
        Text = 0,
        FilePath = 1,
        DirectoryPath = 2,
        Flag = 3,
        Uint = 4,
        Ulong = 5,
        Float = 6,
        Double = 7,
        TextList = 8,
        Guid = 9,
        ProductionEnvironments = 10,
        SetOfClientCredentials = 11,
        ClientCredentials = 12,
        Version = 13,
        Deployment = 14,
        Enum = 15,
        Button = 16,
        WrappedInitializeThreadAffinity = 17,
    }
}
