/*
 * Checks managed helpers that need no native game objects: client credentials and their encryption
 * key, the flag-name dictionaries, and the file-system wrapper. Each class builds its own inputs.
 * FileSystemUtilityTests works in a fresh folder under the temp path, and its Dispose removes that
 * folder, so the file tests leave nothing behind. The flag dictionaries are static, so entries
 * written here stay visible to other tests in the same run.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Epic.OnlineServices.Auth;
using Epic.OnlineServices.IntegratedPlatform;
using Epic.OnlineServices.Platform;
using PelreTix.EpicOnlineServices.Extensions;
using PelreTix.EpicOnlineServices.Utility;
using Xunit;

namespace PelreTix.EpicOnlineServices.Tests;

public class ClientCredentialsTests
{
    [Fact]
    public void GeneratedKeyIsSixtyFourLettersAndDigitsAndValid()
    {
        // The generated key must pass the same length and character check that
        // IsEncryptionKeyValid applies, through both the static overload and the instance one on
        // credentials built with the key.
        string key = EOSClientCredentials.GenerateEncryptionKey();

        Assert.Equal(64, key.Length);
        Assert.True(key.All(char.IsAsciiLetterOrDigit));
        Assert.True(new EOSClientCredentials("id", "secret", key).IsEncryptionKeyValid());
    }

    [Fact]
    public void KeyOfTheWrongLengthOrWithASymbolIsInvalid()
    {
        Assert.False(EOSClientCredentials.IsEncryptionKeyValid(new string('a', 63)));
        // 63 copies of 'a' plus "-" is exactly 64 characters, so this case fails on the symbol
        // alone, not on length.
        Assert.False(EOSClientCredentials.IsEncryptionKeyValid(new string('a', 63) + "-"));
        // A null key is rejected rather than throwing.
        Assert.False(EOSClientCredentials.IsEncryptionKeyValid(null));
        Assert.True(EOSClientCredentials.IsEncryptionKeyValid(new string('a', 64)));
    }

    [Fact]
    public void CompleteCredentialsCompareByIdAndSecretAndIncompleteOnesNeverMatch()
    {
        // Equality uses only the id and the secret: same has a different key, yet it compares
        // equal and hashes the same.
        var credentials = new EOSClientCredentials("id", "secret", null);
        var same = new EOSClientCredentials("id", "secret", "other key");
        // A secret of only whitespace leaves the credentials incomplete.
        var incomplete = new EOSClientCredentials("id", " ", null);

        Assert.True(credentials.IsComplete);
        Assert.False(incomplete.IsComplete);
        Assert.True(credentials.Equals((object)same));
        Assert.Equal(credentials.GetHashCode(), same.GetHashCode());
        Assert.False(credentials.Equals(new EOSClientCredentials("id", "mistyped", null)));
        // Incomplete credentials compare unequal to everything, themselves included.
        Assert.False(incomplete.Equals(incomplete));
    }
}

public class CustomFlagNamesTests
{
    [Fact]
    public void CustomMappingsTakeAndGiveBackEntries()
    {
        // Each extension class exposes a writable static dictionary from a custom name to a flag
        // value, and each stored value reads back unchanged.
        AuthScopeFlagsExtensions.CustomMappings["Profile"] = AuthScopeFlags.BasicProfile;
        IntegratedPlatformManagementFlagsExtensions.CustomMappings["Off"] = IntegratedPlatformManagementFlags.Disabled;
        PlatformFlagsExtensions.CustomMappings["NoOverlay"] = PlatformFlags.DisableOverlay;

        Assert.Equal(AuthScopeFlags.BasicProfile, AuthScopeFlagsExtensions.CustomMappings["Profile"]);
        Assert.Equal(IntegratedPlatformManagementFlags.Disabled, IntegratedPlatformManagementFlagsExtensions.CustomMappings["Off"]);
        Assert.Equal(PlatformFlags.DisableOverlay, PlatformFlagsExtensions.CustomMappings["NoOverlay"]);
    }
}

public class FileSystemUtilityTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own random folder. The
    /// folder is not created here but by the writes below.
    /// </summary>
    private readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

    public void Dispose()
    {
        if (Directory.Exists(root))
        {
            // A recursive delete removes the sub folder and both files that the first test writes.
            Directory.Delete(root, true);
        }
    }

    [Fact]
    public async Task WritesCreatingTheFolderThenReadsTestsAndListsIt()
    {
        string file = Path.Combine(root, "sub", "Config.json");
        // createDirectory lets the write make both root and sub, neither of which exists yet.
        await FileSystemUtility.WriteFileAsync("{}", file, createDirectory: true);
        FileSystemUtility.WriteFile("second", Path.Combine(root, "other.txt"));

        Assert.Equal("{}", FileSystemUtility.ReadAllText(file));
        Assert.Equal("{}", await FileSystemUtility.ReadAllTextAsync(file));
        Assert.Equal((true, "{}"), await FileSystemUtility.TryReadAllTextAsync(file));
        Assert.True(FileSystemUtility.FileExists(file) && await FileSystemUtility.FileExistsAsync(file));
        // The file and folder checks are strict: a folder is not reported as a file, and a file is
        // not reported as a folder.
        Assert.False(FileSystemUtility.FileExists(root) || await FileSystemUtility.DirectoryExistsAsync(file));
        Assert.True(FileSystemUtility.DirectoryExists(root) && await FileSystemUtility.DirectoryExistsAsync(root));
        // The upper-case pattern still matches Config.json here, and only the recursive search
        // reaches into sub. The pattern leaves out other.txt.
        Assert.Equal(new[] { file }, FileSystemUtility.GetFileSystemEntries(root, "*.JSON", recursive: true));
        Assert.Empty(FileSystemUtility.GetFileSystemEntries(root, "*.JSON"));
    }

    [Fact]
    public async Task MissingFileReadsAsNothing()
    {
        string missing = Path.Combine(root, "missing.json");

        // A missing file is reported as (false, null), and the plain async read gives null rather
        // than throwing.
        Assert.Equal((false, null), await FileSystemUtility.TryReadAllTextAsync(missing));
        Assert.Null(await FileSystemUtility.ReadAllTextAsync(missing));
    }

    [Fact]
    public void PathsCombineAndResolve()
    {
        // Separators at the joints are merged, so "a/" and "/b" leave a single slash between them.
        Assert.Equal("a/b/c", FileSystemUtility.CombinePaths("a/", "/b", "c"));
        // An empty last segment leaves a trailing slash.
        Assert.Equal("a/", FileSystemUtility.CombinePaths("a", ""));
        Assert.Equal("Config.json", FileSystemUtility.GetFileName("x/y/Config.json"));
        Assert.Equal(Path.Combine(Directory.GetCurrentDirectory(), "x"), FileSystemUtility.GetFullPath("x"));
        // In the test run, the project path is the working directory.
        Assert.Equal(Directory.GetCurrentDirectory(), FileSystemUtility.GetProjectPath());
    }
}
