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

// Server query
SteamState.Servers.Add(new("Alpha", "127.0.0.1", 27100, 12));
SteamState.Servers.Add(new("Beta", "127.0.0.1", 27101, 0));
var internet = new SteamState.ServerList();
var query = new SteamServerQuery(SteamHost.NewServerQuery(ServerQuerySet.Internet, SteamHost.NewServerList(internet)));
var onFound = new Il2CppSystem.Action<ServerInfo>(s => Console.WriteLine($"Found: {s.Name} {s.Address}:{s.Port} ({s.Players} players)"));
query.add_OnServerFound(onFound);
query.AddFilter("region", "eu");
var closure = new SteamServerQuery.__c__DisplayClass13_0 { __4__this = query };
closure.serverList = new(SteamHost.NewServerInfoList(SteamState.Servers));
closure.__ctor_b__0();
Console.WriteLine($"QuerySet: {query.QuerySet}, Servers: {query.Servers.Count}");
foreach (var s in query.Servers) Console.WriteLine($"  {s.Name}");
foreach (var (key, value) in internet.Filters) Console.WriteLine($"Steam-side filter: {key}={value}");
query.remove_OnServerFound(onFound);
Console.WriteLine($"Removed the callback (OnServerFound null: {query.OnServerFound == null}); running the lambda again:");
closure.__ctor_b__0();
Console.WriteLine($"Servers: {query.Servers.Count}");
query.Dispose();
Console.WriteLine($"Steam-side list disposed: {internet.Disposed}");

// Workshop content
SteamState.WorkshopItems[2600000001] = new() { Title = "Green Gate", Description = "a gate", Tags = ["gate", "green"],
	Url = "https://workshop.invalid/2600000001", PreviewImageUrl = "https://workshop.invalid/2600000001.png", OwnerId = 76561198000000077 };
SteamState.WorkshopItems[2600000002] = new() { Title = "Red Roof", IsInstalled = true, Directory = "/workshop/content/2600000002" };
var gate = new SteamWorkshopContent(new Steamworks.Ugc.Item(SteamHost.NewUgcItem(2600000001)));
Console.WriteLine($"Workshop {gate.WorkshopId} (Value {gate.Value.Id}): {gate.Title}, {gate.Description}, tags {string.Join(",", gate.Tags)}");
Console.WriteLine($"  Url {gate.Url}, preview {gate.PreviewImageUrl}, OwnerId {gate.OwnerId}, Owner {new SteamPlayer(gate.Owner.Pointer)._Value_k__BackingField.Id}");
// The owner's UserName prints here once SteamPlayer's getters have their native bodies (the players' issue).
Console.WriteLine($"  IsInstalled {gate.IsInstalled}, IsDownloadPending {gate.IsDownloadPending}, IsDownloading {gate.IsDownloading}, Directory {gate.Directory ?? "(none)"}");
Console.WriteLine($"  Download: {gate.Download()}, IsDownloadPending {gate.IsDownloadPending}");
var roof = new SteamWorkshopContent(new Steamworks.Ugc.Item(SteamHost.NewUgcItem(2600000002)));
Console.WriteLine($"Workshop {roof.WorkshopId}: IsInstalled {roof.IsInstalled}, Directory {roof.Directory}");

// (later jobs run here, on the initialised platform)

platform.Shutdown();
Console.WriteLine($"IsValid after Shutdown: {platform.IsValid}");
