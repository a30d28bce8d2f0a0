/*
 * Writes Switch2Config.json into the working directory, loads it through Config.Get, and checks
 * the cache sizes, cache path and default flags derived from it. Dispose removes the file and the
 * player-name key so that later tests start clean.
 */
using System;
using System.IO;
using Epic.OnlineServices.IntegratedPlatform;
using UnityEngine;
using Xunit;

namespace PelreTix.EpicOnlineServices.Tests;

public class Switch2ConfigTests : IDisposable
{
    public void Dispose()
    {
        File.Delete("Switch2Config.json");
        PlayerPrefs.DeleteKey("EOS_PLAYERNAME");
    }

    [Theory]
    [InlineData(1000UL, 128000UL, 1152000, 875)]
    [InlineData(100UL, 12288UL, 114688, 88)]
    public void ReadsItsFileAndComputesTheCacheOptions(ulong totalKB, ulong journal, int totalSize, int cacheIndex)
    {
        File.WriteAllText("Switch2Config.json", $"{{ \"cacheStorageTotalSizeKB\": {totalKB}, \"cacheDirectory\": \"save:/eos\" }}");

        var config = Config.Get<Switch2Config>();

        Assert.Equal(journal, config.CalculateJournalSize());
        Assert.True(config.IsJournalCacheSize16Based());
        Assert.Equal(totalSize, config.GetTotalCacheSizeForSystemInitializeOptions());
        Assert.Equal(cacheIndex, config.GetCacheIndexForSystemInitializeOptions());
        // With no stored player name, the cache file is named defaultAccountName. Once
        // EOS_PLAYERNAME is set, that name takes its place in the path.
        Assert.Equal("save:/eos/defaultAccountName.cache", config.GetCacheDirectoryForPlatformInitOptions());
        PlayerPrefs.SetString("EOS_PLAYERNAME", "alice");
        Assert.Equal("save:/eos/alice.cache", config.GetCacheDirectoryForPlatformInitOptions());
        Assert.Equal(IntegratedPlatformManagementFlags.Library, config.GetDefaultIntegratedPlatformManagementFlags());
        // Values read from the file mean the config is not the default.
        Assert.False(config.IsDefault());
    }
}
