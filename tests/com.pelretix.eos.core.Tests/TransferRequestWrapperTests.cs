/*
 * Checks wrappers around native file transfer requests: that calls pass through to the request,
 * and that releasing the wrapper ends the request for both the wrapper and the request.
 */
using Epic.OnlineServices;
using Epic.OnlineServices.PlayerDataStorage;
using Epic.OnlineServices.TitleStorage;
using Xunit;

namespace PelreTix.EpicOnlineServices.Tests;

public class TransferRequestWrapperTests
{
    [Fact]
    public void PlayerDataWrapperForwardsAndDisposeReleasesOnce()
    {
        var request = new PlayerDataStorageFileTransferRequest();
        // The request converts implicitly into its wrapper.
        PlayerDataStorageFileTransferRequestWrapper wrapper = request;

        Assert.Equal(Result.Success, wrapper.CancelRequest());
        wrapper.Dispose();
        // A second Dispose does nothing more, so the native Releases counter stays at one.
        wrapper.Dispose();

        Assert.Equal(Result.InvalidParameters, request.CancelRequest());
        // Native.Field reads the counter from the object's native memory.
        Assert.Equal(1, Native.Field<int>(request, "Releases"));
        Assert.True(wrapper.Equals(wrapper));
        // Two wrappers over the same request do not compare equal with ==.
        Assert.False(wrapper == new PlayerDataStorageFileTransferRequestWrapper(request));
    }

    [Fact]
    public void TitleStorageWrapperKeepsTheRequestInTheGame()
    {
        var request = new TitleStorageFileTransferRequest();
        var wrapper = new TitleStorageFileTransferRequestWrapper(request);
        TitleStorageFileTransferRequestWrapper converted = new TitleStorageFileTransferRequest();

        Assert.Equal(Result.Success, wrapper.CancelRequest());
        // Releasing through the wrapper also leaves the game's request unusable, while the
        // separately converted request still succeeds.
        wrapper.Release();
        Assert.Equal(Result.InvalidParameters, wrapper.CancelRequest());
        Assert.Equal(Result.InvalidParameters, request.CancelRequest());
        Assert.Equal(Result.Success, converted.CancelRequest());
    }
}
