using Host;
using Rust.Platform;
using Rust.Platform.Steam;
using Xunit;

// The tests share the one host stand-in, so none of them run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests;

static class TestHost
{
	/// <summary>A running Steam client with a signed-in user, and a platform initialised on it.</summary>
	public static SteamPlatform InitializedPlatform(ulong userId = 76561198000000042, string name = "ada")
	{
		SteamState.ClientRunning = true;
		SteamState.UserId = userId;
		SteamState.UserName = name;
		SteamState.Country = "NZ";
		SteamState.Language = "english";
		SteamState.BuildVersion = "2612";
		SteamState.Branch = "staging";
		var platform = new SteamPlatform();
		Assert.True(platform.Initialize(new IPlatformHooks(SteamHost.NewPlatformHooks())));
		return platform;
	}
}
