/*
 * Checks the proxies over the game's native config classes: the factory members reached through
 * __c.__9, the plain constructors, the default integrated-platform flags, and the fields and lists
 * the configs hold. Native.ClassOf reads an object's class pointer straight from native memory, so
 * the tests can compare it with the class each proxy type is registered for. The last test reads
 * JSON into the start-up option holders through JsonUtility.
 */
using Epic.OnlineServices.IntegratedPlatform;
using Il2CppInterop.Runtime;
using Il2CppSystem.Collections.Generic;
using PelreTix.EpicOnlineServices.Utility;
using Xunit;

namespace PelreTix.EpicOnlineServices.Tests;

public class NativeConfigTests
{
    [Fact]
    public void FactoriesMakeNewNativeConfigsOfTheirClass()
    {
        // Two calls give two distinct native objects, so each factory call makes a new config
        // rather than returning a shared one.
        Assert.NotEqual(LinuxConfig.__c.__9.__cctor_b__0_0().Pointer, LinuxConfig.__c.__9.__cctor_b__0_0().Pointer);
        Assert.Equal(Il2CppClassPointerStore<LinuxConfig>.NativeClassPtr, Native.ClassOf(LinuxConfig.__c.__9.__cctor_b__0_0()));
        Assert.Equal(Il2CppClassPointerStore<MacOSConfig>.NativeClassPtr, Native.ClassOf(MacOSConfig.__c.__9.__cctor_b__0_0()));
        Assert.Equal(Il2CppClassPointerStore<WindowsConfig>.NativeClassPtr, Native.ClassOf(WindowsConfig.__c.__9.__cctor_b__0_0()));
        Assert.Equal(Il2CppClassPointerStore<IOSConfig>.NativeClassPtr, Native.ClassOf(IOSConfig.__c.__9.__cctor_b__0_0()));
        // The PS5 factory sits under a different member name from the others.
        Assert.Equal(Il2CppClassPointerStore<PS5Config>.NativeClassPtr, Native.ClassOf(PS5Config.__c.__9.__cctor_b__4_0()));
        Assert.Equal(Il2CppClassPointerStore<LogLevelConfig>.NativeClassPtr, Native.ClassOf(LogLevelConfig.__c.__9.__cctor_b__0_0()));
        // The proxy constructor also makes an object of the native class itself.
        Assert.Equal(Il2CppClassPointerStore<WindowsConfig>.NativeClassPtr, Native.ClassOf(new WindowsConfig()));
        Assert.Equal(IntegratedPlatformManagementFlags.Disabled, new LinuxConfig().GetDefaultIntegratedPlatformManagementFlags());
    }

    [Fact]
    public void PS5ConfigKeepsItsFieldsAndTakesItsDefaultFlagsFromTheGame()
    {
        var config = PS5Config.__c.__9.__cctor_b__4_0();
        config.IsPSPlusRequired = true;
        config.clientID = "client";
        config.clientSecret = "secret";
        // Values set before InitializationRoutine still hold afterwards.
        PS5Config.InitializationRoutine();

        Assert.True(config.IsPSPlusRequired);
        Assert.Equal("client", config.clientID);
        Assert.Equal("secret", config.clientSecret);
        Assert.Equal(IntegratedPlatformManagementFlags.Library, new PS5Config().GetDefaultIntegratedPlatformManagementFlags());
    }

    [Fact]
    public void LogLevelPairsSetAsAListReadBack()
    {
        var config = LogLevelConfig.__c.__9.__cctor_b__0_0();
        // A freshly built config starts with an empty list, not null.
        Assert.Equal(0, new LogLevelConfig().LogCategoryLevelPairs.Count);

        var pairs = new List<LogCategoryLevelPair>();
        pairs.Add(new LogCategoryLevelPair("Core", "Verbose"));
        pairs.Add(new LogCategoryLevelPair("Auth", "Error"));
        // Assigning a whole list replaces the pairs, and they read back in the order they were
        // added.
        config.LogCategoryLevelPairs = pairs;

        Assert.Equal(2, config.LogCategoryLevelPairs.Count);
        Assert.Equal("Core", config.LogCategoryLevelPairs[0].Category);
        Assert.Equal("Verbose", config.LogCategoryLevelPairs[0].Level);
        Assert.Equal("Error", config.LogCategoryLevelPairs[1].Level);
    }

    [Fact]
    public void StartUpOptionsGiveACopyOfTheirStruct()
    {
        var create = JsonUtility.FromJson<EOSCreateOptions>("{ \"options\": { \"ProductId\": \"product\" } }");
        var initialize = JsonUtility.FromJson<EOSInitializeOptions>("{ \"options\": { \"ProductName\": \"game\" } }");

        Assert.Equal("product", create.options.ProductId);
        // Each read of options yields a new Pointer, so the holder hands out a copy of its struct
        // on every access.
        Assert.NotEqual(create.options.Pointer, create.options.Pointer);
        Assert.Equal("game", initialize.options.ProductName);
        // Without any JSON, the option strings start as null.
        Assert.Null(new EOSCreateOptions().options.ProductId);
        Assert.Null(new EOSInitializeOptions().options.ProductName);
    }
}
