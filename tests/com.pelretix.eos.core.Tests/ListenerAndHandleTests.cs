/*
 * Tests listener callbacks, the coroutine owner and the safe handle on objects of the GameListener
 * and GameSafeHandle classes. One listener pointer is wrapped as each interface proxy in turn, so
 * every callback stores its result code in the same field and every proxy reports the same
 * pointer. Handles are built natively and then taken through Dispose, Finalize, the
 * unhandled-exception handler and ReleaseHandle.
 */
using System;
using System.Collections;
using Epic.OnlineServices;
using Il2CppInterop.Runtime;
using Xunit;

namespace PelreTix.EpicOnlineServices.Tests;

public class ListenerAndHandleTests
{
    private static IntPtr NewListener() => IL2CPP.il2cpp_object_new(Native.GameClass("GameListener"));

    [Fact]
    public void CallbacksHandTheirResultToTheGamesListener()
    {
        var listener = NewListener();

        new IEOSOnAuthLogin(listener).OnAuthLogin(new Epic.OnlineServices.Auth.LoginCallbackInfo { ResultCode = Result.InvalidCredentials });
        // A fresh proxy over the same pointer reads the field back, so the code was stored in the
        // native object itself.
        Assert.Equal(Result.InvalidCredentials, Native.Field<Result>(new IEOSOnAuthLogin(listener), "LastResultCode"));
        new IEOSOnAuthLogout(listener).OnAuthLogout(new Epic.OnlineServices.Auth.LogoutCallbackInfo { ResultCode = Result.Canceled });
        Assert.Equal(Result.Canceled, Native.Field<Result>(new IEOSOnAuthLogout(listener), "LastResultCode"));
        new IEOSOnConnectLogin(listener).OnConnectLogin(new Epic.OnlineServices.Connect.LoginCallbackInfo { ResultCode = Result.InvalidUser });
        Assert.Equal(Result.InvalidUser, Native.Field<Result>(new IEOSOnConnectLogin(listener), "LastResultCode"));
        Assert.Equal(listener, new IAuthInterfaceEventListener(listener).Pointer);
        Assert.Equal(listener, new IConnectInterfaceEventListener(listener).Pointer);
        Assert.Equal(listener, new IEOSSubManager(listener).Pointer);
    }

    [Fact]
    public void StartCoroutineRunsTheRoutineToItsEnd()
    {
        int steps = 0;
        IEnumerator Routine()
        {
            // steps is captured, so its value of 3 after StartCoroutine returns shows that all
            // three yields ran before the call came back.
            for (; steps < 3; steps++)
            {
                yield return null;
            }
        }

        new IEOSCoroutineOwner(NewListener()).StartCoroutine(new Il2CppSystem.Collections.IEnumerator(Routine()));

        Assert.Equal(3, steps);
    }

    private static GenericSafeHandle<IntPtr> NewHandle(IntPtr value)
    {
        var handle = IL2CPP.il2cpp_object_new(Native.GameClass("GameSafeHandle"));
        unsafe
        {
            Native.Invoke(Il2CppClassPointerStore<GenericSafeHandle<IntPtr>>.NativeClassPtr, 100663815, handle, (IntPtr)(&value));
        }
        return new GenericSafeHandle<IntPtr>(handle);
    }

    [Fact]
    public void HandleIsValidUntilDisposedAndReleasedOnce()
    {
        var handle = NewHandle(42);
        Assert.Equal(42, handle.handleObject);
        Assert.True(handle.IsValid());
        Assert.False(handle.disposedValue);

        handle.Dispose();
        // The second Dispose must not release the handle again, so ReleaseCount stays at 1.
        handle.Dispose();

        Assert.False(handle.IsValid());
        Assert.True(handle.disposedValue);
        Assert.Equal(1, Native.Field<int>(handle, "ReleaseCount"));
    }

    [Fact]
    public void FinalizeUnhandledExceptionAndReleaseHandleReleaseIt()
    {
        var finalized = NewHandle(1);
        finalized.Finalize();
        var crashed = NewHandle(2);
        crashed.CurrentDomain_UnhandledException(null, null);
        var released = NewHandle(3);
        released.ReleaseHandle();

        Assert.True(finalized.disposedValue && crashed.disposedValue);
        Assert.False(finalized.IsValid() || crashed.IsValid() || released.IsValid());
        // ReleaseHandle alone leaves the handle invalid but disposedValue false, while Finalize
        // and the unhandled-exception handler also set disposedValue.
        Assert.False(released.disposedValue);
    }
}
