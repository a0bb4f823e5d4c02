/*
 * Exercises the Steam inventory wrappers against the shared SteamState tables: item definitions,
 * recipes, player items and inventory result sets. A test first fills the static entries it reads,
 * either through SetDefinitions or by writing PlayerItems and InventoryResults. It then wraps a
 * native object made by SteamHost and checks that the wrapper's properties report those entries.
 * The tables are static and outlive each test, so tests reset or overwrite the keys they rely on
 * rather than trusting earlier contents.
 */
using System;
using System.Linq;
using Host;
using Rust.Platform;
using Rust.Platform.Steam;
using Steamworks;
using Xunit;

namespace Tests;

public class InventoryTests
{
	/// <summary>
	/// Builds a new native definition on each call, so two calls with one id give distinct objects;
	/// the Equals checks rely on this.
	/// </summary>
	static SteamItemDefinition Definition(int id) => new(new InventoryDef(SteamHost.NewInventoryDef(id)));

	static void SetDefinitions()
	{
		SteamState.ItemDefinitions.Clear();
		// 10001 carries the full set of properties that the first test reads back, each with a
		// distinct known value.
		SteamState.ItemDefinitions[10001] = new InventoryDefinition
		{
			LocalPrice = 250,
			Properties = { ["name"] = "Blue Cap", ["description"] = "warm", ["type"] = "item", ["icon_url"] = "https://cdn.invalid/1.png", ["price_category"] = "cat_2",
				["marketable"] = "true", ["itemshortname"] = "cap", ["workshopid"] = "123456789012", ["workshopdownload"] = "123456789013" },
		};
		SteamState.ItemDefinitions[20001] = new InventoryDefinition { Properties = { ["type"] = "generator" } };
		// 30001 is a recipe result that takes three of 10001 and one of 20001. This makes 20001 an
		// ingredient of one recipe, while 30001 is an ingredient of none.
		SteamState.ItemDefinitions[30001] = new InventoryDefinition { Exchange = { new[] { (10001, 3), (20001, 1) } } };
	}

	/// <summary>
	/// A fixed acquisition time lets Acquired be compared exactly after conversion to a managed
	/// DateTimeOffset.
	/// </summary>
	static InventoryItemState Item(ulong id, int def, int quantity) => new(id, def, quantity, new DateTimeOffset(2026, 3, 1, 12, 0, 0, TimeSpan.Zero));

	[Fact]
	public void ItemDefinitionReadsItsSteamSideDefinition()
	{
		SetDefinitions();
		SteamState.PriceCurrency = "EUR";
		var cap = Definition(10001);
		Assert.Equal(10001, cap.DefinitionId);
		Assert.Equal(10001, cap.Value.Id);
		Assert.Equal("Blue Cap", cap.Name);
		Assert.Equal("warm", cap.Description);
		Assert.Equal("item", cap.Type);
		Assert.Equal("https://cdn.invalid/1.png", cap.IconUrl);
		Assert.Equal(250, cap.LocalPrice);
		// A LocalPrice of 250 with PriceCurrency EUR is formatted as 2.50 EUR.
		Assert.Equal("2.50 EUR", cap.LocalPriceFormatted);
		Assert.Equal("cat_2", cap.PriceCategory);
		Assert.False(cap.IsGenerator);
		Assert.True(Definition(20001).IsGenerator);
		Assert.True(cap.IsMarketable);
		Assert.Equal("cap", cap.ItemShortName);
		Assert.Equal(123456789012UL, cap.WorkshopId);
		Assert.Equal(123456789013UL, cap.WorkshopDownload);
		var same = Definition(10001);
		// Equality holds across distinct native objects with the same id, whether the other side
		// is an IPlayerItemDefinition or a plain object. The hash is the id itself.
		Assert.True(cap.Equals(new IPlayerItemDefinition(same.Pointer)));
		Assert.True(cap.Equals((Il2CppSystem.Object)same));
		Assert.Equal(10001, cap.GetHashCode());

		// Writing the backing field directly changes what Type reports, so properties read through
		// Value on each access instead of keeping a copy.
		cap._Value_k__BackingField = new InventoryDef(SteamHost.NewInventoryDef(20001));
		Assert.Equal(20001, cap._Value_k__BackingField.Id);
		Assert.Equal("generator", cap.Type);
	}

	[Fact]
	public void RecipesContainingADefinitionBecomePlatformRecipes()
	{
		SetDefinitions();
		var recipe = Assert.Single(Definition(20001).GetRecipesContainingThis());
		Assert.Equal(30001, recipe.ResultDefinitionId);
		Assert.Equal(2, recipe.Ingredients.Length);
		Assert.Equal(new PlayerItemRecipe.Ingredient { DefinitionId = 10001, Amount = 3 }, recipe.Ingredients[0]);
		Assert.Equal(new PlayerItemRecipe.Ingredient { DefinitionId = 20001, Amount = 1 }, recipe.Ingredients[1]);
		// Both __9 and __9__31_0 are set once GetRecipesContainingThis has run.
		Assert.NotNull(SteamItemDefinition.__c.__9);
		var cached = SteamItemDefinition.__c.__9__31_0;
		Assert.NotNull(cached);

		// After the field is cleared, a direct SteamToPlatformRecipe call still converts the
		// recipe. The final check shows the field then holds a different object than before.
		SteamItemDefinition.__c.__9__31_0 = null;
		Assert.Null(SteamItemDefinition.__c.__9__31_0);
		var direct = SteamItemDefinition.SteamToPlatformRecipe(new InventoryRecipe(SteamHost.NewInventoryRecipe(30001)));
		Assert.Equal(30001, direct.ResultDefinitionId);
		Assert.Equal(1, direct.Ingredients[1].Amount);
		Assert.NotEqual(cached.Pointer, SteamItemDefinition.__c.__9__31_0.Pointer);
	}

	[Fact]
	public void ItemReadsItsInventoryItemAndDefinition()
	{
		SetDefinitions();
		SteamState.PlayerItems.Clear();
		SteamState.PlayerItems.Add(Item(900, 10001, 2));
		var item = new SteamItem(new InventoryItem(SteamHost.NewInventoryItem(900)));
		Assert.Equal(10001, item.DefinitionId);
		Assert.Equal(2, item.Quantity);
		Assert.Equal(new DateTimeOffset(2026, 3, 1, 12, 0, 0, TimeSpan.Zero), item.Acquired.ToManaged());
		Assert.Equal(123456789012UL, item.WorkshopId);
		Assert.Equal("cap", item.ItemShortName);
		Assert.Equal(900UL, item.Value.Id);
		// Each read of Value yields a new native object, so its pointers differ between reads;
		// compare by Id instead.
		Assert.NotEqual(item.Value.Pointer, item.Value.Pointer);

		// A null inventory item is rejected with a managed NullReferenceException.
		Assert.Throws<NullReferenceException>(() => new SteamItem(null));
	}

	[Fact]
	public void InventoryMakesItsItemsSerializesAndDisposes()
	{
		SetDefinitions();
		// Result set 7 holds two items and set 8 holds one. This lets the test compare serialized
		// lengths and confirm that disposing 7 removes only its own entry.
		SteamState.InventoryResults[7] = new() { Item(900, 10001, 2), Item(901, 20001, 1) };
		SteamState.InventoryResults[8] = new() { Item(902, 20001, 1) };
		var inventory = new SteamInventory(SteamHost.NewInventory(7));
		Assert.NotNull(SteamInventory.__c.__9);
		Assert.NotNull(SteamInventory.__c.__9__6_0);
		Assert.Equal(7, inventory.Value.Handle);
		Assert.Equal(7, inventory._Value_k__BackingField.Handle);
		Assert.Equal(inventory.Items.Pointer, inventory._Items_k__BackingField.Pointer);
		var items = inventory.Items.Select(i => new SteamItem(i.Pointer)).ToList();
		Assert.Equal(new[] { (10001, 2), (20001, 1) }, items.Select(i => (i.DefinitionId, i.Quantity)));

		var bytes = inventory.Serialize();
		// The expected lengths are 40 bytes for these two items and 8 bytes for the empty set in
		// EmptyResultSetGivesNoItems.
		Assert.Equal(40, bytes.Length);
		Assert.NotEqual(bytes.Length, new SteamInventory(SteamHost.NewInventory(8)).Serialize().Length);
		inventory.Dispose();
		Assert.False(SteamState.InventoryResults.ContainsKey(7));
		Assert.True(SteamState.InventoryResults.ContainsKey(8));
	}

	[Fact]
	public void EqualsWithADifferentIdIsFalse()
	{
		SetDefinitions();
		var cap = Definition(10001);
		Assert.False(cap.Equals(new IPlayerItemDefinition(Definition(20001).Pointer)));
		Assert.False(cap.Equals((Il2CppSystem.Object)Definition(20001)));
	}

	[Fact]
	public void DefinitionInNoRecipeHasNone()
	{
		SetDefinitions();
		// Within SetDefinitions, 30001 appears only as a recipe result, so no recipe contains it.
		Assert.Empty(Definition(30001).GetRecipesContainingThis());
	}

	[Fact]
	public void EmptyResultSetGivesNoItems()
	{
		SteamState.InventoryResults[9] = new();
		var inventory = new SteamInventory(SteamHost.NewInventory(9));
		Assert.Equal(0, inventory.Items.Count);
		Assert.Equal(8, inventory.Serialize().Length);
	}

	[Fact]
	public void CtorLambdaWithNullItemThrowsBeforeAnyNativeCall()
	{
		// With null, the call fails with a managed NullReferenceException, not with an
		// Il2CppException from the native side.
		Assert.Throws<NullReferenceException>(() => SteamInventory.__c.__9.__ctor_b__6_0(null));
	}
}
