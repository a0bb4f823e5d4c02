/*
 * Walks SteamPlatform through its life: construction, Initialize against the host client, repeated
 * Update calls and Shutdown. SteamState.ClientRunning decides whether Initialize can succeed.
 * SteamState.CallbackRuns counts how often Update reached the callback pump, so the tests compare
 * it before and after.
 */
using System;
using Host;
using Il2CppInterop.Runtime;
using Rust.Platform;
using Rust.Platform.Steam;
using Xunit;

namespace Tests;

public class PlatformLifecycleTests
{
	[Fact]
	public void PlatformIsCreatedInitialisedUpdatedAndShutDown()
	{
		SteamState.ClientRunning = true;
		var platform = new SteamPlatform();
		// A new platform already has its caches but stays invalid until Initialize succeeds.
		Assert.NotNull(platform._playerCache);
		Assert.NotNull(platform._avatars);
		Assert.False(platform.IsValid);

		platform = TestHost.InitializedPlatform(76561198000000042, "ada");
		Assert.True(platform.IsValid);
		Assert.Equal("ada", platform._UserName_k__BackingField);
		Assert.Equal(76561198000000042UL, platform._UserId_k__BackingField);
		Assert.Equal("staging", platform._Branch_k__BackingField);
		Assert.NotNull(platform._hooks);

		int runs = SteamState.CallbackRuns;
		platform.Update();
		platform.Update();
		Assert.Equal(runs + 2, SteamState.CallbackRuns);

		// Shutdown stops the client and invalidates the platform; Update calls after that run no
		// callbacks.
		platform.Shutdown();
		Assert.False(platform.IsValid);
		Assert.False(SteamState.ClientRunning);
		platform.Update();
		Assert.Equal(runs + 2, SteamState.CallbackRuns);
	}

	[Fact]
	public void InitializeWithNullHooksRaisesTheNativeException()
	{
		SteamState.ClientRunning = true;
		// Null hooks fail on the native side and surface as an Il2CppException carrying the native
		// exception's message.
		var e = Assert.Throws<Il2CppException>(() => new SteamPlatform().Initialize(null));
		Assert.Contains("NullReferenceException", e.Message);
		Assert.Contains("Object reference not set", e.Message);
	}

	[Fact]
	public void InitializeWithoutASteamClientGivesFalse()
	{
		SteamState.ClientRunning = false;
		var platform = new SteamPlatform();
		Assert.False(platform.Initialize(new IPlatformHooks(SteamHost.NewPlatformHooks())));
		Assert.False(platform.IsValid);
	}

	[Fact]
	public void WrapperWithoutANativeObjectThrowsBeforeAnyNativeCall()
	{
		TestHost.InitializedPlatform();
		int runs = SteamState.CallbackRuns;
		// A wrapper over IntPtr.Zero throws a managed NullReferenceException, and the callback
		// count stays unchanged.
		Assert.Throws<NullReferenceException>(() => new SteamPlatform(IntPtr.Zero).Update());
		Assert.Equal(runs, SteamState.CallbackRuns);
	}
}
