/*
 * Checks SandboxId parsing, validity, emptiness and equality, and Deployment equality and text.
 * The valid ids here are 32 characters long: either hex digits in mixed case, or "p-" followed by
 * 30 characters in the pre-production form.
 */
using System;
using Xunit;

namespace PelreTix.EpicOnlineServices.Tests;

public class SandboxIdTests
{
    /// <summary>
    /// 32 hex digits in both cases, which are accepted as valid.
    /// </summary>
    private const string Hex = "0123456789abcdef0123456789ABCDEF";

    [Fact]
    public void HexAndPreProductionIdsAreValidShortAndEmptyOnesNot()
    {
        Assert.True(SandboxId.FromString(Hex).IsValid());
        // "p-" plus 30 letters makes 32 characters.
        Assert.True(SandboxId.FromString("p-" + new string('a', 30)).IsValid());
        Assert.False(SandboxId.FromString("0123").IsValid());
        // An empty string parses to an id that is empty yet not valid.
        Assert.False(SandboxId.FromString("").IsValid());
        Assert.True(SandboxId.FromString("").IsEmpty);
        // Null input, whether passed as a string or parsed into an id, counts as null-or-empty.
        Assert.True(SandboxId.IsNullOrEmpty(SandboxId.FromString(null)));
        Assert.True(SandboxId.IsNullOrEmpty((string)null));
        Assert.False(SandboxId.IsNullOrEmpty(Hex));
        Assert.False(string.IsNullOrEmpty(SandboxId.PreProductionEnvironmentRegex));
    }

    [Fact]
    public void IdsOfOneValueAreEqualWithEqualHashes()
    {
        var id = SandboxId.FromString(Hex);
        // Setting Value directly gives the same _value and the same equality as FromString.
        var same = new SandboxId { Value = Hex };
        var other = SandboxId.FromString("p-" + new string('b', 30));

        Assert.True(id.Equals(same));
        Assert.True(id.Equals((Il2CppSystem.Object)same));
        Assert.Equal(id.GetHashCode(), same.GetHashCode());
        Assert.False(id.Equals(other));
        // Comparing with a null object gives false rather than throwing.
        Assert.False(id.Equals((Il2CppSystem.Object)null));
        Assert.Equal(Hex, same._value);
        Assert.Equal(Hex, id.ToString());
    }

    [Fact]
    public void DeploymentsCompareBySandboxAndDeploymentId()
    {
        var deploymentId = Guid.NewGuid();
        var deployment = new Deployment { SandboxId = SandboxId.FromString(Hex), DeploymentId = deploymentId };
        var same = new Deployment { SandboxId = SandboxId.FromString(Hex), DeploymentId = deploymentId };
        var other = new Deployment { SandboxId = SandboxId.FromString(Hex), DeploymentId = Guid.NewGuid() };

        Assert.True(deployment.Equals(same));
        Assert.True(deployment.Equals((object)same));
        Assert.Equal(deployment.GetHashCode(), same.GetHashCode());
        Assert.False(deployment.Equals(other));
        // ToString writes both parts, with a colon after SandboxId but none after DeploymentId.
        Assert.Equal($"SandboxId: {Hex}; DeploymentId {deploymentId}", deployment.ToString());
    }
}
