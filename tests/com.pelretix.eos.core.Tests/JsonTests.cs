/*
 * Exercises the JSON converters and JsonUtility through the Json.NET proxies. Each converter reads
 * from a JsonReader over literal text, writes to a JsonWriter whose text is compared, and is asked
 * which types it converts. Read results come back as boxed native objects, so the tests unbox them
 * through their pointers. The flag converters OR together the flags named in a JArray, and
 * JsonUtility fills native configs from a string and from a file.
 */
using System;
using System.IO;
using Epic.OnlineServices.Auth;
using Epic.OnlineServices.IntegratedPlatform;
using Epic.OnlineServices.UI;
using Il2CppInterop.Runtime;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PelreTix.EpicOnlineServices.Utility;
using Xunit;

namespace PelreTix.EpicOnlineServices.Tests;

public class JsonTests
{
    /// <summary>
    /// Turns T's native class into the Il2CppSystem.Type form that ReadJson, CanConvert and
    /// ConvertToken take.
    /// </summary>
    private static Il2CppSystem.Type TypeOf<T>() =>
        Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr));

    [Fact]
    public unsafe void GuidConverterReadsAndWritesGuidsAndConvertsOnlyThem()
    {
        var guid = Guid.NewGuid();
        var converter = new GuidConverter();

        // The reader already stands on the string token, because its constructor reads once.
        var read = converter.ReadJson(new JsonReader($"\"{guid}\""), TypeOf<Guid>(), null, new JsonSerializer());
        var writer = new JsonWriter();
        converter.WriteJson(writer, read, new JsonSerializer());

        // read is a boxed Guid. il2cpp_object_unbox points at its data, which is read here as a
        // managed Guid.
        Assert.Equal(guid, *(Guid*)IL2CPP.il2cpp_object_unbox(read.Pointer));
        Assert.Equal($"\"{guid}\"", writer.ToString());
        Assert.True(converter.CanConvert(TypeOf<Guid>()));
        Assert.False(converter.CanConvert(TypeOf<string>()));
    }

    [Fact]
    public unsafe void StringToTypeConverterConvertsStringTokensToItsTarget()
    {
        var converter = new StringToTypeConverter<int>();

        var read = converter.ReadJson(new JsonReader("\"42\""), TypeOf<int>(), null, new JsonSerializer());
        // ConvertToken is called directly on a parsed JToken and turns the name Presence into the
        // matching flag value.
        var converted = StringToTypeConverter<AuthScopeFlags>.ConvertToken(JToken.Parse("\"Presence\""), TypeOf<AuthScopeFlags>());
        var writer = new JsonWriter();
        converter.WriteJson(writer, read, new JsonSerializer());

        Assert.Equal(42, *(int*)IL2CPP.il2cpp_object_unbox(read.Pointer));
        Assert.Equal(AuthScopeFlags.Presence, *(AuthScopeFlags*)IL2CPP.il2cpp_object_unbox(converted.Pointer));
        Assert.Equal("\"42\"", writer.ToString());
        Assert.True(converter.CanConvert(TypeOf<int>()));
        Assert.False(converter.CanConvert(TypeOf<string>()));
        // The target type's handle is int's native type, and for int the underlying type is the
        // very same native object as the target.
        Assert.Equal(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<int>.NativeClassPtr), converter._targetType.TypeHandle.value);
        Assert.Equal(converter._targetType.Pointer, converter._underlyingType.Pointer);
    }

    [Fact]
    public void FlagConvertersOrTheNamedFlagsAndRejectUnknownNames()
    {
        Assert.Equal(AuthScopeFlags.BasicProfile | AuthScopeFlags.Email,
            new ListOfStringsToAuthScopeFlags().FromStringArray(JArray.Parse("[\"BasicProfile\", \"Email\"]")));
        Assert.Equal(InputStateButtonFlags.DPad_Left | InputStateButtonFlags.DPad_Up,
            new ListOfStringsToInputStateButtonFlags().FromStringArray(JArray.Parse("[\"DPad_Left\", \"DPad_Up\"]")));
        Assert.Equal(IntegratedPlatformManagementFlags.Disabled | IntegratedPlatformManagementFlags.Library,
            new ListOfStringsToIntegratedPlatformManagementFlags().FromStringArray(JArray.Parse("[\"Disabled\", \"Library\"]")));
        Assert.Equal(WrappedPlatformFlags.DisableOverlay | WrappedPlatformFlags.WindowsEnableOverlayOpengl,
            new ListOfStringsToPlatformFlags().FromStringArray(JArray.Parse("[\"DisableOverlay\", \"WindowsEnableOverlayOpengl\"]")));

        // The unknown name fails inside native code, so it surfaces as an Il2CppException whose
        // message contains the name.
        var error = Assert.Throws<Il2CppException>(() => new ListOfStringsToAuthScopeFlags().FromStringArray(JArray.Parse("[\"Everything\"]")));
        Assert.Contains("Everything", error.Message);
    }

    [Fact]
    public void JsonUtilityFillsNativeConfigsFromJsonAndFiles()
    {
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
        File.WriteAllText(file, "{ \"LogCategoryLevelPairs\": [ { \"Category\": \"Core\", \"Level\": \"Verbose\" } ] }");
        try
        {
            var ps5 = JsonUtility.FromJson<PS5Config>("{ \"clientID\": \"id\", \"clientSecret\": \"secret\", \"IsPSPlusRequired\": true }");
            var logLevels = JsonUtility.FromJsonFile<LogLevelConfig>(file);

            Assert.Equal("id", ps5.clientID);
            Assert.Equal("secret", ps5.clientSecret);
            Assert.True(ps5.IsPSPlusRequired);
            Assert.Equal("Verbose", logLevels.LogCategoryLevelPairs[0].Level);
            Assert.NotNull(JsonUtility.s_serializerSettings);
        }
        finally
        {
            File.Delete(file);
        }

        // Once the file is deleted, reading it fails natively. The FileNotFoundException arrives
        // wrapped, so only its type name in the message is checked.
        var error = Assert.Throws<Il2CppException>(() => JsonUtility.FromJsonFile<LogLevelConfig>(file));
        Assert.Contains(nameof(FileNotFoundException), error.Message);
    }
}
