// Host stand-in: native bodies of SteamItemDefinition, SteamItem, SteamInventory and their <>c
// classes, the native Steamworks inventory types and the platform recipe they make, reading the
// Steam-side inventory state in SteamState.
using System;
using System.Collections.Generic;
using System.Linq;
using static Host.NativeRuntime;

namespace Host;

public static unsafe partial class SteamHost
{
	public static NativeClass InventoryDef, InventoryRecipe, RecipeIngredient, PlayerItemRecipe, PlayerIngredient;

	static partial void RegisterInventory()
	{
		InventoryDef = DefineClass("Steamworks.dll", "Steamworks", "InventoryDef", ("_id", 4));
		InventoryRecipe = ValueClass("Steamworks.dll", "Steamworks", "InventoryRecipe", ("Result", Ref), ("Ingredients", Ref));
		RecipeIngredient = NestedClass(InventoryRecipe, "Ingredient", true, ("DefinitionId", 4), ("Count", 4));
		PlayerItemRecipe = ValueClass("Rust.Platform.dll", "Rust.Platform", "PlayerItemRecipe", ("ResultDefinitionId", 4), ("Ingredients", Ref));
		PlayerIngredient = NestedClass(PlayerItemRecipe, "Ingredient", true, ("DefinitionId", 4), ("Amount", 4));

		// SteamItemDefinition
		Body(SteamItemDefinition, T + 24, (self, a) => GetRef(self, "<Value>k__BackingField"));
		Body(SteamItemDefinition, T + 25, (self, a) => { SetRef(self, "<Value>k__BackingField", a[0]); return 0; });
		Body(SteamItemDefinition, T + 26, (self, a) => Box(DefId(self)));
		foreach (var (token, name) in new[] { (T + 27, "name"), (T + 28, "description"), (T + 29, "type"), (T + 30, "icon_url"), (T + 33, "price_category"), (T + 36, "itemshortname") })
			Body(SteamItemDefinition, token, (self, a) => NewString(Property(DefId(self), name)));
		Body(SteamItemDefinition, T + 31, (self, a) => Box(Definition(DefId(self))?.LocalPrice ?? 0));
		Body(SteamItemDefinition, T + 32, (self, a) => NewString(Definition(DefId(self)) is { } d ? $"{d.LocalPrice / 100}.{d.LocalPrice % 100:00} {SteamState.PriceCurrency}" : null));
		Body(SteamItemDefinition, T + 34, (self, a) => Box(Property(DefId(self), "type") == "generator"));
		Body(SteamItemDefinition, T + 35, (self, a) => Box(Property(DefId(self), "marketable") == "true"));
		Body(SteamItemDefinition, T + 37, (self, a) => Box(ULongProperty(DefId(self), "workshopid")));
		Body(SteamItemDefinition, T + 38, (self, a) => Box(ULongProperty(DefId(self), "workshopdownload")));
		Body(SteamItemDefinition, T + 39, (self, a) =>
		{
			int id = DefId(self);
			var toPlatform = FindMethod(SteamItemDefinition, "SteamToPlatformRecipe", 1);
			nint list = NativeCollections.NewList(PlayerItemRecipe);
			foreach (var (result, def) in SteamState.ItemDefinitions.OrderBy(p => p.Key))
				foreach (var ingredients in def.Exchange.Where(r => r.Any(i => i.DefinitionId == id)))
				{
					nint recipe = Unbox(NewRecipe(result, ingredients));
					NativeCollections.Add(list, Call(toPlatform, 0, &recipe));
				}
			return list;
		});
		Body(SteamItemDefinition, T + 40, (self, a) =>
		{
			nint from = Deref(*(nint*)DataAddr(InventoryRecipe, a[0], "Ingredients"));
			nint select = CachedLambda(ItemDefinitionC, "<>9__31_0", T + 158);
			nint to = NewArray(PlayerIngredient, ArrayLength(from));
			for (int i = 0; i < ArrayLength(from); i++)
			{
				nint ingredient = ArrayData(from) + i * RecipeIngredient.ValueSize;
				Buffer.MemoryCopy((void*)Unbox(InvokeDelegate(select, &ingredient)), (void*)(ArrayData(to) + i * PlayerIngredient.ValueSize), PlayerIngredient.ValueSize, PlayerIngredient.ValueSize);
			}
			nint recipe = New(PlayerItemRecipe);
			Set(recipe, "ResultDefinitionId", Get<int>(Deref(*(nint*)DataAddr(InventoryRecipe, a[0], "Result")), "_id"));
			SetRef(recipe, "Ingredients", to);
			return recipe;
		});
		NativeBody sameDefinition = (self, a) => Box(a[0] != 0 && ClassOf(a[0]) == SteamItemDefinition && DefId(a[0]) == DefId(self));
		Body(SteamItemDefinition, T + 41, sameDefinition);
		Body(SteamItemDefinition, T + 42, sameDefinition);
		Body(SteamItemDefinition, T + 43, (self, a) => Box(DefId(self)));
		Body(ItemDefinitionC, T + 158, (self, a) =>
		{
			nint ingredient = New(PlayerIngredient);
			Set(ingredient, "DefinitionId", *(int*)DataAddr(RecipeIngredient, a[0], "DefinitionId"));
			Set(ingredient, "Amount", *(int*)DataAddr(RecipeIngredient, a[0], "Count"));
			return ingredient;
		});

		// SteamItem: Value is an inline InventoryItem
		Body(SteamItem, T + 18, (self, a) => { Buffer.MemoryCopy((void*)a[0], (void*)Addr(self, "Value"), InventoryItem.ValueSize, InventoryItem.ValueSize); return 0; });
		Body(SteamItem, T + 19, (self, a) => Box(*(int*)ItemField(self, "_def")));
		Body(SteamItem, T + 20, (self, a) => Box(*(int*)ItemField(self, "_quantity")));
		Body(SteamItem, T + 21, (self, a) =>
		{
			nint time = New(DateTimeOffset);
			Set(time, "_dateTime", System.DateTimeOffset.FromUnixTimeSeconds(*(long*)ItemField(self, "_acquired")).UtcTicks);
			return time;
		});
		Body(SteamItem, T + 22, (self, a) => Box(ULongProperty(*(int*)ItemField(self, "_def"), "workshopid")));
		Body(SteamItem, T + 23, (self, a) => NewString(Property(*(int*)ItemField(self, "_def"), "itemshortname")));

		// SteamInventory: Value is an inline InventoryResult
		Body(SteamInventory, T + 12, (self, a) => Box(InventoryResult, (void*)Addr(self, "<Value>k__BackingField")));
		Body(SteamInventory, T + 13, (self, a) => GetRef(self, "<Items>k__BackingField"));
		Body(SteamInventory, T + 14, (self, a) =>
		{
			Buffer.MemoryCopy((void*)a[0], (void*)Addr(self, "<Value>k__BackingField"), InventoryResult.ValueSize, InventoryResult.ValueSize);
			nint toItem = CachedLambda(InventoryC, "<>9__6_0", T + 155);
			nint list = NativeCollections.NewList(SteamItem), item = New(InventoryItem);
			foreach (var state in SteamState.InventoryResults.GetValueOrDefault(ResultHandle(self)) ?? new())
			{
				nint data = WriteItem(Unbox(item), state);
				NativeCollections.Add(list, InvokeDelegate(toItem, &data));
			}
			SetRef(self, "<Items>k__BackingField", list);
			return 0;
		});
		Body(SteamInventory, T + 15, (self, a) => { SteamState.InventoryResults.Remove(ResultHandle(self)); return 0; });
		// This stub lays the bytes out itself: the 8-byte user id, then 16 bytes per item for id,
		// definition and quantity, so two items give 40 bytes; Steam's SerializeResult instead
		// returns a buffer made by the Steam client.
		Body(SteamInventory, T + 17, (self, a) =>
		{
			if (!SteamState.InventoryResults.TryGetValue(ResultHandle(self), out var items)) return 0;
			var bytes = new List<byte>(BitConverter.GetBytes(SteamState.UserId));
			foreach (var i in items)
				bytes.AddRange(BitConverter.GetBytes(i.Id).Concat(BitConverter.GetBytes(i.DefinitionId)).Concat(BitConverter.GetBytes(i.Quantity)));
			return NewByteArray(bytes.ToArray());
		});
		Body(InventoryC, T + 155, (self, a) => Construct(SteamItem, a[0]));
	}

	static InventoryDefinition Definition(int id) => SteamState.ItemDefinitions.GetValueOrDefault(id);
	static string Property(int id, string name) => Definition(id)?.Properties.GetValueOrDefault(name);
	static ulong ULongProperty(int id, string name) => ulong.TryParse(Property(id, name), out var v) ? v : 0;
	static int DefId(nint itemDefinition) => Get<int>(Deref(GetRef(itemDefinition, "<Value>k__BackingField")), "_id");
	static nint ItemField(nint steamItem, string field) => DataAddr(InventoryItem, Addr(steamItem, "Value"), field);
	static int ResultHandle(nint inventory) => *(int*)DataAddr(InventoryResult, Addr(inventory, "<Value>k__BackingField"), "_id");

	/// <summary>The cached Func`2 of a &lt;&gt;c lambda, made over &lt;&gt;9 on first use, as the compiled code does.</summary>
	static nint CachedLambda(NativeClass c, string field, uint token)
	{
		ClassInit(c);
		nint* cache = (nint*)StaticAddr(c, field);
		if (*cache == 0) *cache = NewDelegate(Mscorlib("System", "Func`2"), *(nint*)StaticAddr(c, "<>9"), c.Methods.Find(m => m.Token == token));
		return *cache;
	}

	static nint WriteItem(nint data, InventoryItemState item)
	{
		*(ulong*)DataAddr(InventoryItem, data, "_id") = item.Id;
		*(int*)DataAddr(InventoryItem, data, "_def") = item.DefinitionId;
		*(int*)DataAddr(InventoryItem, data, "_quantity") = item.Quantity;
		*(long*)DataAddr(InventoryItem, data, "_acquired") = item.Acquired.ToUnixTimeSeconds();
		return data;
	}

	/// <summary>A boxed Steamworks.InventoryRecipe making <paramref name="result"/> from the ingredients.</summary>
	static nint NewRecipe(int result, (int DefinitionId, int Amount)[] ingredients)
	{
		nint recipe = New(InventoryRecipe), array = NewArray(RecipeIngredient, ingredients.Length);
		for (int i = 0; i < ingredients.Length; i++)
		{
			nint e = ArrayData(array) + i * RecipeIngredient.ValueSize;
			*(int*)DataAddr(RecipeIngredient, e, "DefinitionId") = ingredients[i].DefinitionId;
			*(int*)DataAddr(RecipeIngredient, e, "Count") = ingredients[i].Amount;
		}
		SetRef(recipe, "Result", NewInventoryDef(result));
		SetRef(recipe, "Ingredients", array);
		return recipe;
	}

	/// <summary>The Steamworks.InventoryDef of a definition id, as the Steam side hands it out.</summary>
	public static IntPtr NewInventoryDef(int id)
	{
		nint def = New(InventoryDef);
		Set(def, "_id", id);
		return def;
	}

	/// <summary>A boxed Steamworks.InventoryItem of the player's item with that id.</summary>
	public static IntPtr NewInventoryItem(ulong itemId)
	{
		nint item = New(InventoryItem);
		WriteItem(Unbox(item), SteamState.PlayerItems.First(i => i.Id == itemId));
		return item;
	}

	/// <summary>A boxed Steamworks.InventoryRecipe: the <paramref name="index"/>th exchange recipe of a definition.</summary>
	public static IntPtr NewInventoryRecipe(int result, int index = 0)
	{
		return NewRecipe(result, SteamState.ItemDefinitions[result].Exchange[index]);
	}

	/// <summary>A SteamInventory made through its native constructor from the inventory result with that handle.</summary>
	public static IntPtr NewInventory(int resultHandle)
	{
		nint result = New(InventoryResult);
		Set(result, "_id", resultHandle);
		return Construct(SteamInventory, Unbox(result));
	}
}
