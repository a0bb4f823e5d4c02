// What a mod does from inside the game: the Steam-side state is set on the host stand-in, then a
// SteamPlatform is created, initialised and used through the wrappers, printing what comes back.
using System;
using System.Linq;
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

// Auth ticket
SteamState.TicketBytes = new byte[] { 0x14, 0x00, 0xAB, 0xFF };
var authTicket = new Steamworks.AuthTicket(SteamHost.IssueSessionTicket());
uint ticketHandle = authTicket.Handle;
var ticket = new SteamAuthTicket(authTicket);
var ticketData = ticket.Data;
Console.WriteLine($"Ticket token: {ticket.Token}, data: {ticketData.Length} bytes {string.Join(",", Enumerable.Range(0, ticketData.Length).Select(i => $"0x{ticketData[i]:X2}"))}");
ticket.Dispose();
Console.WriteLine($"After Dispose: _ticket null {ticket._ticket == null}, cancelled on Steam {SteamState.CancelledTickets.Contains(ticketHandle)}");

// DLC
SteamState.InstalledDlc.Add(1000001);
foreach (int appId in new[] { 1000001, 999 })
{
	var dlc = new SteamDownloadableContent(SteamHost.NewDownloadableContent(appId));
	Console.WriteLine($"DLC {dlc.AppId}: installed {dlc.IsInstalled}");
}

// Players
SteamState.Players[76561198000000077] = new SteamState.Player { Name = "lin", Online = true, Friend = true, PlayingThisGame = true, Server = "127.0.0.1:27100" };
SteamState.Players[76561198000000078] = new SteamState.Player { Name = "max" };
foreach (ulong id in new[] { 76561198000000077UL, 76561198000000078UL, 76561198000000042UL })
{
	var p = new SteamPlayer(SteamHost.NewPlayer(id));
	Console.WriteLine($"Player {p.UserId} (Value {p.Value.Id}): {p.UserName}, online {p.IsOnline}, me {p.IsMe}, friend {p.IsFriend}, playing {p.IsPlayingThisGame}, server {p.ServerEndpoint ?? "none"}");
}

// Player-information state machine
var lookup = new SteamPlatform._GetPlayerInformationAsync_d__57(SteamHost.NewPlayerInformationStateMachine());
lookup.__4__this = platform;
lookup.userId = 76561198000000077;
lookup.MoveNext();
Console.WriteLine($"State machine: state {lookup.__1__state}, player {lookup._player_5__2.UserName}, cached {platform._playerCache[76561198000000077].UserName} ({platform._playerCache.Count} in cache)");

// (later jobs run here, on the initialised platform)

platform.Shutdown();
Console.WriteLine($"IsValid after Shutdown: {platform.IsValid}");
