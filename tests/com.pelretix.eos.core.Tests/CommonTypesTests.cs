/*
 * Checks shared types through their native proxies: a thread-affinity wrapper read from JSON and
 * unwrapped, a named value's rename event, its ordering, equality and hashing, and version
 * comparison. NewNamed gives each named-value test a native object that already has a name and a
 * value before it is wrapped.
 */
using System;
using System.Collections.Generic;
using Epic.OnlineServices.Platform;
using Il2CppInterop.Runtime;
using PelreTix.Common;
using PelreTix.EpicOnlineServices.Utility;
using Xunit;

namespace PelreTix.EpicOnlineServices.Tests;

public class CommonTypesTests
{
    [Fact]
    public void ThreadAffinityReadFromJsonGivesEachValueAndUnwraps()
    {
        // Every field is nested under _value. The asserts read the fields through the wrapper,
        // through the unwrapped struct and through _value itself, so all three views must agree.
        var affinity = JsonUtility.FromJson<WrappedInitializeThreadAffinity>("{ \"_value\": { \"NetworkWork\": 1, \"StorageIo\": 2, \"WebSocketIo\": 3, " +
            "\"P2PIo\": 4, \"HttpRequestIo\": 5, \"RTCIo\": 6, \"EmbeddedOverlayMainThread\": 7, \"EmbeddedOverlayWorkerThreads\": 8 } }");

        Assert.Equal(new ulong[] { 1, 2, 3, 4, 5, 6, 7, 8 }, new[] { affinity.NetworkWork, affinity.StorageIo, affinity.WebSocketIo, affinity.P2PIo,
            affinity.HttpRequestIo, affinity.RTCIo, affinity.EmbeddedOverlayMainThread, affinity.EmbeddedOverlayWorkerThreads });
        InitializeThreadAffinity unwrapped = affinity.Unwrap();
        Assert.Equal(1UL, unwrapped.NetworkWork);
        Assert.Equal(8UL, unwrapped.EmbeddedOverlayWorkerThreads);
        Assert.Equal(5UL, affinity._value.HttpRequestIo);
        Assert.Equal(0UL, new WrappedInitializeThreadAffinity().RTCIo);
    }

    private static Named<string> NewNamed(string name, string value)
    {
        // The object is allocated first. Then the method with that token is invoked on it, with
        // the name and the value passed as native strings.
        var named = Native.New<Named<string>>();
        Native.Invoke(Il2CppClassPointerStore<Named<string>>.NativeClassPtr, 100663306, named, IL2CPP.ManagedStringToIl2Cpp(name), IL2CPP.ManagedStringToIl2Cpp(value));
        return new Named<string>(named);
    }

    [Fact]
    public void RenamingRaisesNameChangedOnceUntilTheHandlerIsRemoved()
    {
        var named = NewNamed("first", "value");
        var raised = new List<(string, string)>();
        Il2CppSystem.EventHandler<ValueChangedEventArgs<string>> handler =
            new Action<Il2CppSystem.Object, ValueChangedEventArgs<string>>((sender, e) => raised.Add((e.OldValue, e.NewValue)));

        named.add_NameChanged(handler);
        named.Name = "second";
        // The repeated set adds nothing to raised, so setting the name it already has does not
        // raise the event.
        named.Name = "second";
        // Once the only handler is removed, the third rename goes unrecorded and NameChanged reads
        // null again.
        named.remove_NameChanged(handler);
        named.Name = "third";

        Assert.Equal(new[] { ("first", "second") }, raised);
        Assert.Equal("third", named.Name);
        Assert.Equal("value", named.Value);
        Assert.Null(named.NameChanged);
    }

    [Fact]
    public void NamedValuesOrderAndCompareByName()
    {
        var alpha = NewNamed("alpha", "1");
        var beta = NewNamed("beta", "1");
        var alphaAgain = NewNamed("alpha", "2");

        Assert.True(alpha.CompareTo(beta) < 0);
        // The two share a name but have different values. They are still equal through both Equals
        // overloads and hash alike, so only the name counts.
        Assert.True(alpha.Equals(alphaAgain));
        Assert.True(alpha.Equals((Il2CppSystem.Object)alphaAgain));
        Assert.False(alpha.Equals(beta));
        Assert.Equal(alpha.GetHashCode(), alphaAgain.GetHashCode());
        Assert.Equal("alpha", alpha.ToString());
        Assert.Equal("alpha", alpha._Name_k__BackingField);
    }

    [Fact]
    public void VersionsAreEqualWhenEveryComponentIsCountingUnsetAsZero()
    {
        // 1.2 equals 1.2.0 because an unset component counts as 0. Two nulls are equal, while a
        // version and a null are not.
        Assert.True(VersionUtility.AreVersionsEqual(new Il2CppSystem.Version("1.2"), new Il2CppSystem.Version("1.2.0")));
        Assert.False(VersionUtility.AreVersionsEqual(new Il2CppSystem.Version("1.2"), new Il2CppSystem.Version("1.3")));
        Assert.True(VersionUtility.AreVersionsEqual(null, null));
        Assert.False(VersionUtility.AreVersionsEqual(new Il2CppSystem.Version("1.2"), null));
    }
}
