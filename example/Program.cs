// Uses the library as a mod would, through the stand-in host in stubs/.
using System;
using System.IO;
using PelreTix.EpicOnlineServices;
using PelreTix.EpicOnlineServices.Utility;

// Written before Config.Get runs, under the name that PlatformConfig's managed constructor sets as
// Filename: the config's type name plus ".json".
File.WriteAllText("Switch2Config.json", "{ \"cacheStorageTotalSizeKB\": 1000, \"cacheDirectory\": \"save:/eos\" }");
var switch2 = Config.Get<Switch2Config>();
Console.WriteLine($"Switch 2 journal size: {switch2.CalculateJournalSize()} bytes");
Console.WriteLine($"Switch 2 cache directory: {switch2.GetCacheDirectoryForPlatformInitOptions()}");

// Thirty-two hex digits, one of the two forms the host's IsValid accepts; the other is "p-"
// followed by thirty letters or digits.
var sandbox = SandboxId.FromString("0123456789abcdef0123456789abcdef");
Console.WriteLine($"Sandbox {sandbox} is valid: {sandbox.IsValid()}");

var ps5 = JsonUtility.FromJson<PS5Config>("{ \"clientID\": \"xyz-client\" }");
Console.WriteLine($"PS5 client ID: {ps5.clientID}");
