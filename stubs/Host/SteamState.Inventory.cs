// Host stand-in: the Steam inventory's part of the Steam-side state: item definitions (properties,
// local price, exchange recipes), the player's items and the inventory result sets.
using System.Collections.Generic;

namespace Host;

/// <summary>An item definition as the Steam side knows it.</summary>
public sealed class InventoryDefinition
{
	/// <summary>Its properties by name: "name", "description", "type", "icon_url", "price_category", "marketable", "itemshortname", "workshopid", "workshopdownload".</summary>
	public readonly Dictionary<string, string> Properties = new();

	/// <summary>The local price, in cents of <see cref="SteamState.PriceCurrency"/>.</summary>
	public int LocalPrice;

	/// <summary>The exchange recipes making this definition, each a list of ingredients.</summary>
	public readonly List<(int DefinitionId, int Amount)[]> Exchange = new();
}

/// <summary>An inventory item: its id, definition, quantity and time acquired.</summary>
public sealed record InventoryItemState(ulong Id, int DefinitionId, int Quantity, System.DateTimeOffset Acquired);

public static partial class SteamState
{
	public static readonly Dictionary<int, InventoryDefinition> ItemDefinitions = new();
	public static string PriceCurrency = "USD";
	public static readonly List<InventoryItemState> PlayerItems = new();

	/// <summary>Inventory result sets by handle; a destroyed result is no longer here.</summary>
	public static readonly Dictionary<int, List<InventoryItemState>> InventoryResults = new();
}
