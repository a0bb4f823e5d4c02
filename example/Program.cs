// What a mod does from inside the game: the Steam-side state is set on the host stand-in, then a
// SteamPlatform is created, initialised and used through the wrappers, printing what comes back.
using System;
using System.Linq;
using Host;
using Rust.Platform;
using Rust.Platform.Steam;

// SteamState holds what the Steam side reports, and each section below writes its part before it
// creates or reads the wrapper that asks for it, so these values are in place before the platform
// exists.
SteamState.ClientRunning = true;
// This id comes back as the avatar entry's key and as the third id of the player loop, where it is
// the only id matching the signed-in user.
SteamState.UserId = 76561198000000042;
SteamState.UserName = "ada";
SteamState.Country = "NZ";
SteamState.Language = "english";
SteamState.BuildVersion = "2612";
SteamState.Branch = "staging";

// Lifecycle
var platform = new SteamPlatform();
// IsValid is printed on both sides of Initialize and again after Shutdown, so the three lines can
// be compared.
Console.WriteLine($"IsValid: {platform.IsValid}");
Console.WriteLine($"Initialize: {platform.Initialize(new IPlatformHooks(SteamHost.NewPlatformHooks()))}");
Console.WriteLine($"IsValid: {platform.IsValid}");
// Name and id are read from their backing fields right after Initialize, before anything else
// touches the platform.
Console.WriteLine($"User: {platform._UserName_k__BackingField} ({platform._UserId_k__BackingField})");
platform.Update();
platform.Update();
// CallbackRuns is read only after both Update calls, so the count covers the two together.
Console.WriteLine($"Callback runs after two updates: {SteamState.CallbackRuns}");

// Stats
SteamState.PlayerStatsInt["kills"] = 12;
SteamState.PlayerStatsInt["deaths"] = 3;
// 9000000000 is above the Int32 maximum of 2147483647, so this stat only fits as a 64-bit value,
// and the print shows whether that width comes through.
SteamState.GlobalStatsInt["kills"] = 9000000000;
SteamState.PlayerStatsFloat["distance_walked"] = 1234.5;
SteamState.GlobalStatsFloat["distance_walked"] = 2.5e9;
Console.WriteLine($"Player kills {platform.GetPlayerStatInt("kills")}, deaths {platform.GetPlayerStatInt("deaths")}, global kills {platform.GetGlobalStatInt("kills")}");
Console.WriteLine($"Player distance {platform.GetPlayerStatFloat("distance_walked")}, global distance {platform.GetGlobalStatFloat("distance_walked")}");
// A name with no entry in any table is asked as a player int and as a global float, showing what
// each getter gives for a missing stat.
Console.WriteLine($"no_such_stat: {platform.GetPlayerStatInt("no_such_stat")} {platform.GetGlobalStatFloat("no_such_stat")}");

// Voice
SteamState.VoiceSampleRate = 24000;
SteamState.VoiceRecording = true;
SteamState.CapturedVoice = new byte[] { 1, 2, 3, 250 };
Console.WriteLine($"OptimalSampleRate {platform.OptimalSampleRate}, VoiceRecord {platform.VoiceRecord}, HasVoiceData {platform.HasVoiceData}");
var voice = platform.GetCompressedVoiceData();
// A second GetCompressedVoiceData call is made after the first has read the data; its result goes
// through ?. and a fallback, so a null second read prints as null.
Console.WriteLine($"Compressed voice: {string.Join(",", voice)}; HasVoiceData {platform.HasVoiceData}, again: {platform.GetCompressedVoiceData()?.ToString() ?? "null"}");
var output = new Il2CppSystem.IO.MemoryStream();
// The output goes into an Il2CppSystem MemoryStream, so ToArray shows what was written next to the
// count returned.
Console.WriteLine($"Decompressed {platform.DecompressVoiceData(voice, output)} bytes: {string.Join(",", output.ToArray())}");

// Platform fields
Console.WriteLine($"Fields: {platform._UserId_k__BackingField} {platform._UserName_k__BackingField} {platform._Country_k__BackingField} {platform._Language_k__BackingField} {platform._Version_k__BackingField} {platform._Branch_k__BackingField}");
// The name is changed, the flag set and _avatars cleared from outside; the next line prints
// _avatars through a null fallback.
platform._UserName_k__BackingField = "grace";
platform.confiscatedLoop = true;
platform._avatars = null;
Console.WriteLine($"Written: {platform._UserName_k__BackingField}, confiscatedLoop {platform.confiscatedLoop}, _avatars {platform._avatars?.ToString() ?? "null"}");

// Avatar-loading state machine
SteamState.Avatars[76561198000000042] = (32, 32, new byte[32 * 32 * 4]);
// The avatar entry above is 32 by 32 at four bytes per pixel, 32 * 32 * 4 = 4096 bytes. The state
// machine gets its user id and a 2x2 texture before MoveNext, so the size printed after one step
// shows whether the texture took the avatar's size.
var loader = new SteamPlatform._LoadAvatarFromSteamAsync_d__1(SteamHost.NewLoadAvatarStateMachine());
loader.userId = 76561198000000042;
loader.texture = new UnityEngine.Texture2D(SteamHost.NewTexture2D(2, 2));
Console.Write($"Avatar state {loader.__1__state}");
loader.MoveNext();
Console.WriteLine($" -> {loader.__1__state}, texture {loader.texture.width}x{loader.texture.height}");

// Auth-ticket state machine's awaiter, and SteamPlatform.<>c
var ticketMachine = new SteamPlatform._GetAuthSessionTicketAsync_d__53(SteamHost.NewAuthTicketStateMachine());
// For the new __c only a non-zero pointer is checked, which says nothing about its contents.
Console.WriteLine($"Awaiter read twice gives two boxed copies: {ticketMachine.__u__1.Pointer != ticketMachine.__u__1.Pointer}; new <>c: {new SteamPlatform.__c().Pointer != IntPtr.Zero}");

// Auth ticket
SteamState.TicketBytes = new byte[] { 0x14, 0x00, 0xAB, 0xFF };
var authTicket = new Steamworks.AuthTicket(SteamHost.IssueSessionTicket());
// The handle is copied out before wrapping and Dispose, so it can still be looked up in
// CancelledTickets once _ticket is cleared.
uint ticketHandle = authTicket.Handle;
var ticket = new SteamAuthTicket(authTicket);
var ticketData = ticket.Data;
// Each byte prints as two upper-case hex digits, so the four bytes set above print as
// 0x14,0x00,0xAB,0xFF.
Console.WriteLine($"Ticket token: {ticket.Token}, data: {ticketData.Length} bytes {string.Join(",", ticketData.Select(b => $"0x{b:X2}"))}");
ticket.Dispose();
Console.WriteLine($"After Dispose: _ticket null {ticket._ticket == null}, cancelled on Steam {SteamState.CancelledTickets.Contains(ticketHandle)}");

// DLC
SteamState.InstalledDlc.Add(1000001);
// Only 1000001 is in InstalledDlc, so the loop pairs an id present there with 999, which is
// absent.
foreach (int appId in new[] { 1000001, 999 })
{
	var dlc = new SteamDownloadableContent(SteamHost.NewDownloadableContent(appId));
	Console.WriteLine($"DLC {dlc.AppId}: installed {dlc.IsInstalled}");
}

// Players
SteamState.Players[76561198000000077] = new SteamState.Player { Name = "lin", Online = true, Friend = true, PlayingThisGame = true, Server = "127.0.0.1:27100" };
SteamState.Players[76561198000000078] = new SteamState.Player { Name = "max" };
// The third id has no entry in Players; it is the one matching SteamState.UserId.
foreach (ulong id in new[] { 76561198000000077UL, 76561198000000078UL, 76561198000000042UL })
{
	var p = new SteamPlayer(SteamHost.NewPlayer(id));
	Console.WriteLine($"Player {p.UserId} (Value {p.Value.Id}): {p.UserName}, online {p.IsOnline}, me {p.IsMe}, friend {p.IsFriend}, playing {p.IsPlayingThisGame}, server {p.ServerEndpoint ?? "none"}");
}

// Player-information state machine
var lookup = new SteamPlatform._GetPlayerInformationAsync_d__57(SteamHost.NewPlayerInformationStateMachine());
// The machine gets the platform and a user id before MoveNext; afterwards the player is read both
// from the machine's field and from platform._playerCache.
lookup.__4__this = platform;
lookup.userId = 76561198000000077;
lookup.MoveNext();
Console.WriteLine($"State machine: state {lookup.__1__state}, player {lookup._player_5__2.UserName}, cached {platform._playerCache[76561198000000077].UserName} ({platform._playerCache.Count} in cache)");

// Server query
SteamState.Server[] servers = [new("Alpha", "127.0.0.1", 27100, 12), new("Beta", "127.0.0.1", 27101, 0)];
// The ServerList is kept in a local so its Filters and Disposed flag can be checked from this side
// later.
var internet = new SteamState.ServerList();
var query = new SteamServerQuery(SteamHost.NewServerQuery(ServerQuerySet.Internet, SteamHost.NewServerList(internet)));
var onFound = new Il2CppSystem.Action<ServerInfo>(s => Console.WriteLine($"Found: {s.Name} {s.Address}:{s.Port} ({s.Players} players)"));
query.add_OnServerFound(onFound);
query.AddFilter("region", "eu");
// The closure gets the query and a list built from the two servers above, then its lambda is run
// by hand with the handler attached.
var closure = new SteamServerQuery.__c__DisplayClass13_0 { __4__this = query };
closure.serverList = new(SteamHost.NewServerInfoList(servers));
closure.__ctor_b__0();
Console.WriteLine($"QuerySet: {query.QuerySet}, Servers: {query.Servers.Count}");
foreach (var s in query.Servers) Console.WriteLine($"  {s.Name}");
foreach (var (key, value) in internet.Filters) Console.WriteLine($"Steam-side filter: {key}={value}");
query.remove_OnServerFound(onFound);
Console.WriteLine($"Removed the callback (OnServerFound null: {query.OnServerFound == null}); running the lambda again:");
// The lambda runs again with no handler, and Servers.Count is printed after it to compare with the
// first count.
closure.__ctor_b__0();
Console.WriteLine($"Servers: {query.Servers.Count}");
query.Dispose();
Console.WriteLine($"Steam-side list disposed: {internet.Disposed}");

// Workshop content
SteamState.WorkshopItems[2600000001] = new() { Title = "Green Gate", Description = "a gate", Tags = ["gate", "green"],
	Url = "https://workshop.invalid/2600000001", PreviewImageUrl = "https://workshop.invalid/2600000001.png", OwnerId = 76561198000000077 };
// Red Roof sets IsInstalled and Directory, which Green Gate leaves out, while only Green Gate sets
// description, tags, links and an owner.
SteamState.WorkshopItems[2600000002] = new() { Title = "Red Roof", IsInstalled = true, Directory = "/workshop/content/2600000002" };
var gate = new SteamWorkshopContent(new Steamworks.Ugc.Item(SteamHost.NewUgcItem(2600000001)));
Console.WriteLine($"Workshop {gate.WorkshopId} (Value {gate.Value.Id}): {gate.Title}, {gate.Description}, tags {string.Join(",", gate.Tags)}");
// The owner id is lin's entry in Players; Owner is rewrapped as a SteamPlayer over its pointer to
// reach UserName.
Console.WriteLine($"  Url {gate.Url}, preview {gate.PreviewImageUrl}, OwnerId {gate.OwnerId}, Owner {new SteamPlayer(gate.Owner.Pointer).UserName}");
Console.WriteLine($"  IsInstalled {gate.IsInstalled}, IsDownloadPending {gate.IsDownloadPending}, IsDownloading {gate.IsDownloading}, Directory {gate.Directory ?? "(none)"}");
Console.WriteLine($"  Download: {gate.Download()}, IsDownloadPending {gate.IsDownloadPending}");
var roof = new SteamWorkshopContent(new Steamworks.Ugc.Item(SteamHost.NewUgcItem(2600000002)));
Console.WriteLine($"Workshop {roof.WorkshopId}: IsInstalled {roof.IsInstalled}, Directory {roof.Directory}");

// Item definitions
SteamState.ItemDefinitions[10001] = new InventoryDefinition
{
	LocalPrice = 199,
	Properties = { ["name"] = "Blue Cap", ["description"] = "warm", ["type"] = "item", ["icon_url"] = "https://cdn.invalid/10001.png", ["price_category"] = "cat_1",
		["marketable"] = "true", ["itemshortname"] = "cap", ["workshopid"] = "123456789012", ["workshopdownload"] = "123456789013" },
};
// 20001 has only a type property, and it is the only definition typed "generator".
SteamState.ItemDefinitions[20001] = new InventoryDefinition { Properties = { ["type"] = "generator" } };
var cap = new SteamItemDefinition(new Steamworks.InventoryDef(SteamHost.NewInventoryDef(10001)));
var generator = new SteamItemDefinition(new Steamworks.InventoryDef(SteamHost.NewInventoryDef(20001)));
Console.WriteLine($"Definition {cap.DefinitionId}: {cap.Name}, {cap.Description}, {cap.Type}, {cap.IconUrl}, {cap.LocalPrice} ({cap.LocalPriceFormatted}), {cap.PriceCategory}");
Console.WriteLine($"  marketable {cap.IsMarketable}, short name {cap.ItemShortName}, workshop {cap.WorkshopId}/{cap.WorkshopDownload}, Value {cap.Value.Id}");
Console.WriteLine($"IsGenerator: {cap.IsGenerator} / {generator.IsGenerator}");
// cap2 wraps a new InventoryDef with the same id 10001, so equality below cannot rest on both
// being one wrapper; generator is the different-id case.
var cap2 = new SteamItemDefinition(new Steamworks.InventoryDef(SteamHost.NewInventoryDef(10001)));
Console.WriteLine($"Equals 10001/10001: {cap.Equals(new IPlayerItemDefinition(cap2.Pointer))} {cap.Equals((Il2CppSystem.Object)cap2)}, 10001/20001: {cap.Equals((Il2CppSystem.Object)generator)}, GetHashCode: {cap.GetHashCode()}");

// Recipes
SteamState.ItemDefinitions[30001] = new InventoryDefinition { Properties = { ["name"] = "Red Cap" }, Exchange = { new[] { (10001, 3), (20001, 1) } } };
// Only 30001 has an exchange, taking 3 of 10001 and 1 of 20001, so that recipe is the only one
// listing 10001.
foreach (var recipe in cap.GetRecipesContainingThis())
	Console.WriteLine($"Recipe with 10001: makes {recipe.ResultDefinitionId} from {string.Join(" + ", recipe.Ingredients.Select(i => $"{i.Amount}x{i.DefinitionId}"))}");
var redCap = new SteamItemDefinition(new Steamworks.InventoryDef(SteamHost.NewInventoryDef(30001)));
// 30001 is a result and appears in no ingredient list.
Console.WriteLine($"Recipes with 30001: {redCap.GetRecipesContainingThis().Count()}");
var direct = SteamItemDefinition.SteamToPlatformRecipe(new Steamworks.InventoryRecipe(SteamHost.NewInventoryRecipe(30001)));
// The recipe comes from 30001's first exchange, as NewInventoryRecipe's index defaults to 0;
// __9__31_0 is read only after this conversion.
Console.WriteLine($"SteamToPlatformRecipe: makes {direct.ResultDefinitionId} from {direct.Ingredients.Length} ingredients; cached lambda set: {SteamItemDefinition.__c.__9__31_0 != null}");

// An item
SteamState.PlayerItems.Add(new InventoryItemState(900, 10001, 2, DateTimeOffset.Parse("2026-03-01T12:00:00Z")));
// Item 900 is definition 10001 with quantity 2 and has no short name or workshop id of its own, so
// those printed values come through definition 10001's properties.
var item = new SteamItem(new Steamworks.InventoryItem(SteamHost.NewInventoryItem(900)));
Console.WriteLine($"Item {item.Value.Id}: definition {item.DefinitionId}, quantity {item.Quantity}, acquired {item.Acquired.ToManaged():u}, workshop {item.WorkshopId}, short name {item.ItemShortName}");

// An inventory
SteamState.InventoryResults[1] = new() { SteamState.PlayerItems[0], new InventoryItemState(901, 20001, 1, DateTimeOffset.Parse("2026-03-02T08:00:00Z")) };
// Result handle 1 holds the first player item, 900, and item 901 of definition 20001 with quantity
// 1.
var inventory = new SteamInventory(SteamHost.NewInventory(1));
Console.WriteLine($"Inventory {inventory.Value.Handle}: {inventory.Items.Count} items: {string.Join(", ", inventory.Items.Select(i => new SteamItem(i.Pointer)).Select(i => $"{i.DefinitionId} x{i.Quantity}"))}");
Console.WriteLine($"Serialize: {inventory.Serialize().Length} bytes");
inventory.Dispose();
Console.WriteLine($"Result gone after Dispose: {!SteamState.InventoryResults.ContainsKey(1)}");

// Shutdown comes after every use of platform above.
platform.Shutdown();
Console.WriteLine($"IsValid after Shutdown: {platform.IsValid}");
