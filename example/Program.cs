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

// Item definitions
SteamState.ItemDefinitions[10001] = new InventoryDefinition
{
	LocalPrice = 199,
	Properties = { ["name"] = "Blue Cap", ["description"] = "warm", ["type"] = "item", ["icon_url"] = "https://cdn.invalid/10001.png", ["price_category"] = "cat_1",
		["marketable"] = "true", ["itemshortname"] = "cap", ["workshopid"] = "123456789012", ["workshopdownload"] = "123456789013" },
};
SteamState.ItemDefinitions[20001] = new InventoryDefinition { Properties = { ["type"] = "generator" } };
var cap = new SteamItemDefinition(new Steamworks.InventoryDef(SteamHost.NewInventoryDef(10001)));
var generator = new SteamItemDefinition(new Steamworks.InventoryDef(SteamHost.NewInventoryDef(20001)));
Console.WriteLine($"Definition {cap.DefinitionId}: {cap.Name}, {cap.Description}, {cap.Type}, {cap.IconUrl}, {cap.LocalPrice} ({cap.LocalPriceFormatted}), {cap.PriceCategory}");
Console.WriteLine($"  marketable {cap.IsMarketable}, short name {cap.ItemShortName}, workshop {cap.WorkshopId}/{cap.WorkshopDownload}, Value {cap.Value.Id}");
Console.WriteLine($"IsGenerator: {cap.IsGenerator} / {generator.IsGenerator}");
var cap2 = new SteamItemDefinition(new Steamworks.InventoryDef(SteamHost.NewInventoryDef(10001)));
Console.WriteLine($"Equals 10001/10001: {cap.Equals(new IPlayerItemDefinition(cap2.Pointer))} {cap.Equals((Il2CppSystem.Object)cap2)}, 10001/20001: {cap.Equals((Il2CppSystem.Object)generator)}, GetHashCode: {cap.GetHashCode()}");

// Recipes
SteamState.ItemDefinitions[30001] = new InventoryDefinition { Properties = { ["name"] = "Red Cap" }, Exchange = { new[] { (10001, 3), (20001, 1) } } };
foreach (var recipe in cap.GetRecipesContainingThis())
	Console.WriteLine($"Recipe with 10001: makes {recipe.ResultDefinitionId} from {string.Join(" + ", Enumerable.Range(0, recipe.Ingredients.Length).Select(i => $"{recipe.Ingredients[i].Amount}x{recipe.Ingredients[i].DefinitionId}"))}");
var third = new SteamItemDefinition(new Steamworks.InventoryDef(SteamHost.NewInventoryDef(30001)));
Console.WriteLine($"Recipes with 30001: {third.GetRecipesContainingThis().Count()}");
var direct = SteamItemDefinition.SteamToPlatformRecipe(new Steamworks.InventoryRecipe(SteamHost.NewInventoryRecipe(30001)));
Console.WriteLine($"SteamToPlatformRecipe: makes {direct.ResultDefinitionId} from {direct.Ingredients.Length} ingredients; cached lambda set: {SteamItemDefinition.__c.__9__31_0 != null}");

// An item
SteamState.PlayerItems.Add(new InventoryItemState(900, 10001, 2, DateTimeOffset.Parse("2026-03-01T12:00:00Z")));
var item = new SteamItem(new Steamworks.InventoryItem(SteamHost.NewInventoryItem(900)));
Console.WriteLine($"Item {item.Value.Id}: definition {item.DefinitionId}, quantity {item.Quantity}, acquired {item.Acquired.ToManaged():u}, workshop {item.WorkshopId}, short name {item.ItemShortName}");

// An inventory
SteamState.InventoryResults[1] = new() { SteamState.PlayerItems[0], new InventoryItemState(901, 20001, 1, DateTimeOffset.Parse("2026-03-02T08:00:00Z")) };
var inventory = new SteamInventory(SteamHost.NewInventory(1));
Console.WriteLine($"Inventory {inventory.Value.Handle}: {inventory.Items.Count} items: {string.Join(", ", inventory.Items.Select(i => new SteamItem(i.Pointer)).Select(i => $"{i.DefinitionId} x{i.Quantity}"))}");
Console.WriteLine($"Serialize: {inventory.Serialize().Length} bytes");
inventory.Dispose();
Console.WriteLine($"Result gone after Dispose: {!SteamState.InventoryResults.ContainsKey(1)}");

// (later jobs run here, on the initialised platform)

platform.Shutdown();
Console.WriteLine($"IsValid after Shutdown: {platform.IsValid}");
