/*
 * Tests Config through SampleConfig, whose static constructor registers a factory that reads
 * FilePathToRead and AllowDefault each time Config.Get or GetAsync asks for an instance, so every
 * test sets those statics first. The tests show four behaviours. Reading a file fills only the
 * members it names and then migrates. A missing file gives defaults, with a warning for
 * Switch2Config, or throws when defaults are off. A type with no factory throws. Configs compare
 * by all members.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace PelreTix.EpicOnlineServices.Tests;

/// <summary>A config of the test's own, registered as a config type registers itself.</summary>
public class SampleConfig : Config
{
    /// <summary>
    /// These are read on every factory call, so the values a test sets last decide the file and
    /// whether defaults are allowed.
    /// </summary>
    public static string FilePathToRead;
    public static bool AllowDefault = true;

    public string name = "from constructor";
    public int count;

    static SampleConfig() => RegisterFactory(() => new SampleConfig(FilePathToRead, AllowDefault));

    public SampleConfig(string filepath, bool allowDefault) : base(filepath, allowDefault)
    {
    }

    // Runs after reading: a count read from the file is scaled, one left at 0 is not.
    protected override bool NeedsMigration() => count > 0 && count < 10;

    /// <summary>
    /// The file's count of 3 passes NeedsMigration and becomes 30, the value both reads assert.
    /// </summary>
    protected override void MigrateConfig() => count *= 10;

    public void ReadSynchronously() => Read();
}

public class UnregisteredConfig : Config
{
    public UnregisteredConfig() : base("unregistered.json", true)
    {
    }
}

public class ConfigTests : IDisposable
{
    /// <summary>
    /// Each test instance gets a fresh file name, so tests never share a file. File.Delete in
    /// Dispose does nothing when the file was never written.
    /// </summary>
    private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");

    public void Dispose() => File.Delete(file);

    [Fact]
    public async Task GetAsyncReadsTheFileKeepsOtherMembersAndMigratesAfterReading()
    {
        File.WriteAllText(file, "{ \"count\": 3 }");
        SampleConfig.FilePathToRead = file;

        var config = await Config.GetAsync<SampleConfig>();

        Assert.Equal(30, config.count);
        Assert.Equal("from constructor", config.name);
        Assert.Equal(file, config.FilePath);
        Assert.Equal("{ \"count\": 3 }", config._lastReadJsonString);

        var readSynchronously = new SampleConfig(file, true);
        readSynchronously.ReadSynchronously();
        Assert.Equal(30, readSynchronously.count);
        Assert.Equal("{ \"count\": 3 }", readSynchronously._lastReadJsonString);
    }

    [Fact]
    public async Task MissingFileGivesDefaultsWithAWarningOrThrowsWhereDefaultsAreNotAllowed()
    {
        SampleConfig.FilePathToRead = file;
        var error = Console.Error;
        var warnings = new StringWriter();
        Console.SetError(warnings);
        try
        {
            var config = Config.Get<SampleConfig>();
            Assert.Equal(0, config.count);
            // The missing SampleConfig file leaves count at 0 and writes nothing, while
            // Switch2Config's missing default file is reported on standard error, where the stub's
            // LogWarning writes.
            Assert.Equal("", warnings.ToString());

            var switch2 = Config.Get<Switch2Config>();
            Assert.True(switch2.IsDefault());
            Assert.Contains("No config found at: Switch2Config.json", warnings.ToString());
        }
        finally
        {
            Console.SetError(error);
        }

        SampleConfig.AllowDefault = false;
        try
        {
            // With AllowDefault false, the missing file must fail the read. The finally restores
            // the static for tests that run later.
            await Assert.ThrowsAsync<FileNotFoundException>(() => Config.GetAsync<SampleConfig>());
        }
        finally
        {
            SampleConfig.AllowDefault = true;
        }
    }

    [Fact]
    public async Task TypeWithNoFactoryThrows()
    {
        var error = await Assert.ThrowsAsync<Exception>(() => Config.GetAsync<UnregisteredConfig>());
        Assert.Contains(typeof(UnregisteredConfig).FullName, error.Message);
    }

    [Fact]
    public void ConfigsCompareByAllMembersIncludingTheDerivedTypes()
    {
        var first = new SampleConfig(file, true) { count = 2 };
        var same = new SampleConfig(file, true) { count = 2 };
        var other = new SampleConfig(file, true) { count = 2, name = "other" };
        var copy = (SampleConfig)first.Clone();

        Assert.True(first == same);
        Assert.Equal(first.GetHashCode(), same.GetHashCode());
        Assert.True(first != other);
        Assert.False(first.Equals(other));
        // Clone gives a separate object that is equal by value.
        Assert.True(copy == first);
        Assert.NotSame(first, copy);
        Assert.False(first.Equals(new UnregisteredConfig()));
        Assert.False(first.IsDefault());
        // first keeps count 2, so it is not default. A config with count 0 and name null counts as
        // default.
        Assert.True(new SampleConfig(file, true) { name = null }.IsDefault());
    }
}
