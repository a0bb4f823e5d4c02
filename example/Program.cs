// What a mod does from inside the game: the Steam-side state is set on the host stand-in, then a
// SteamPlatform is created, initialised and used through the wrappers, printing what comes back.
using System;
using Host;
using Rust.Platform;
using Rust.Platform.Steam;

SteamState.ClientRunning = true;
SteamState.UserId = 76561198000000042;
SteamState.UserName = "ada";
SteamState.Country = "NZ";
SteamState.Language = "english";
SteamState.BuildVersion = "2612";
SteamState.Branch = "staging";

// Lifecycle
var platform = new SteamPlatform();
Console.WriteLine($"IsValid: {platform.IsValid}");
Console.WriteLine($"Initialize: {platform.Initialize(new IPlatformHooks(SteamHost.NewPlatformHooks()))}");
Console.WriteLine($"IsValid: {platform.IsValid}");
Console.WriteLine($"User: {platform._UserName_k__BackingField} ({platform._UserId_k__BackingField})");
platform.Update();
platform.Update();
Console.WriteLine($"Callback runs after two updates: {SteamState.CallbackRuns}");

// (later jobs run here, on the initialised platform)

platform.Shutdown();
Console.WriteLine($"IsValid after Shutdown: {platform.IsValid}");
