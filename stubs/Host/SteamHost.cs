// Host stand-in: the native classes of Rust.Platform.Steam.dll and of the proxied game types, with
// the fields the wrappers resolve (sizes from their types) and every method token src/ uses. Bodies
// are attached in the files beside this one, one file an area.
using System;
using static Host.NativeRuntime;

namespace Host;

public static unsafe partial class SteamHost
{
	const string Asm = "Rust.Platform.Steam.dll", Ns = "Rust.Platform.Steam";
	const int Ref = -1;

	public static NativeClass SteamPlatform, PlatformC, LoadAvatarStateMachine, AuthTicketStateMachine, PlayerInformationStateMachine,
		SteamAuthTicket, SteamDownloadableContent, SteamInventory, InventoryC, SteamItem, SteamItemDefinition, ItemDefinitionC,
		SteamPlayer, SteamServerQuery, ServerQueryDisplayClass, SteamWorkshopContent, AvatarCache, SteamAchievement, PlatformHooks,
		Friend, InventoryResult, InventoryItem, UgcItem, DateTimeOffset, ServerQuerySet;

	/// <summary>Registers consecutive method tokens from <paramref name="first"/>; "name/n" has n parameters, "name/n:Sig" names the overload.</summary>
	static void Methods(NativeClass k, uint first, params string[] names)
	{
		foreach (var entry in names)
		{
			var parts = entry.Split('/', ':');
			AddMethod(k, first++, parts[0], parts.Length > 1 ? int.Parse(parts[1]) : 0, null, parts.Length > 2 ? parts[2] : null);
		}
	}

	const uint T = 100663296;

	/// <summary>Any use of the host's helpers first has the runtime register its classes.</summary>
	static SteamHost() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(NativeRuntime).TypeHandle);

	internal static void Register()
	{
		AddMethod(Mscorlib("System", "Object"), 0, "Equals", 1, (self, a) => Box(self == a[0]), "Object");
		NativeCollections.Register();
		DelegateClass("Func`2", 1);
		DelegateClass("Action`1", 1);
		DateTimeOffset = ValueClass("mscorlib.dll", "System", "DateTimeOffset", ("_dateTime", 8), ("_offsetMinutes", 2));
		DefineClass("mscorlib.dll", "System.IO", "MemoryStream", ("_buffer", Ref));
		DefineClass("mscorlib.dll", "System.Threading.Tasks", "Task`1");
		// Each of these four types gets only an m_task field; the framework's
		// AsyncVoidMethodBuilder and AsyncTaskMethodBuilder`1 also hold builder state such as
		// m_coreState, so the ValueSize given here to the two builders, and to the state machines
		// laid out from them, is smaller than theirs.
		foreach (var name in new[] { "TaskAwaiter", "TaskAwaiter`1", "AsyncVoidMethodBuilder", "AsyncTaskMethodBuilder`1" })
			ValueClass("mscorlib.dll", "System.Runtime.CompilerServices", name, ("m_task", Ref));

		Friend = ValueClass("Steamworks.dll", "Steamworks", "Friend", ("Id", 8));
		InventoryResult = ValueClass("Steamworks.dll", "Steamworks", "InventoryResult", ("_id", 4));
		InventoryItem = ValueClass("Steamworks.dll", "Steamworks", "InventoryItem", ("_id", 8), ("_def", 4), ("_quantity", 4), ("_acquired", 8));
		UgcItem = ValueClass("Steamworks.dll", "Steamworks.Ugc", "Item", ("_id", 8));
		ServerQuerySet = ValueClass("Rust.Platform.dll", "Rust.Platform", "ServerQuerySet", ("value__", 4));
		PlatformHooks = DefineClass("Assembly-CSharp.dll", "", "PlatformHooks");

		AvatarCache = DefineClass(Asm, Ns, "AvatarCache", ("_textures", Ref));
		SteamAchievement = DefineClass(Asm, Ns, "SteamAchievement");

		SteamAuthTicket = DefineClass(Asm, Ns, "SteamAuthTicket", ("_ticket", Ref), ("<Token>k__BackingField", Ref), ("<Data>k__BackingField", Ref));
		Methods(SteamAuthTicket, T + 5, "get_Token", "get_Data", ".ctor/1", "Dispose");

		SteamDownloadableContent = DefineClass(Asm, Ns, "SteamDownloadableContent", ("<AppId>k__BackingField", 4));
		Methods(SteamDownloadableContent, T + 9, "get_AppId", "get_IsInstalled", ".ctor/1");

		SteamInventory = DefineClass(Asm, Ns, "SteamInventory", ("<Value>k__BackingField", InventoryResult.ValueSize), ("<Items>k__BackingField", Ref));
		Methods(SteamInventory, T + 12, "get_Value", "get_Items", ".ctor/1", "Dispose", "BelongsTo/1", "Serialize");
		InventoryC = NestedClass(SteamInventory, "<>c", false, ("@<>9", Ref), ("@<>9__6_0", Ref));
		Methods(InventoryC, T + 153, ".cctor", ".ctor", "<.ctor>b__6_0/1");
		ClosureClass(InventoryC);

		SteamItem = DefineClass(Asm, Ns, "SteamItem", ("Value", InventoryItem.ValueSize));
		Methods(SteamItem, T + 18, ".ctor/1", "get_DefinitionId", "get_Quantity", "get_Acquired", "get_WorkshopId", "get_ItemShortName");

		SteamItemDefinition = DefineClass(Asm, Ns, "SteamItemDefinition", ("<Value>k__BackingField", Ref));
		Methods(SteamItemDefinition, T + 24, "get_Value", ".ctor/1", "get_DefinitionId", "get_Name", "get_Description", "get_Type", "get_IconUrl",
			"get_LocalPrice", "get_LocalPriceFormatted", "get_PriceCategory", "get_IsGenerator", "get_IsMarketable", "get_ItemShortName",
			"get_WorkshopId", "get_WorkshopDownload", "GetRecipesContainingThis", "SteamToPlatformRecipe/1", "Equals/1:IPlayerItemDefinition",
			"Equals/1:Object", "GetHashCode");
		ItemDefinitionC = NestedClass(SteamItemDefinition, "<>c", false, ("@<>9", Ref), ("@<>9__31_0", Ref));
		Methods(ItemDefinitionC, T + 156, ".cctor", ".ctor", "<SteamToPlatformRecipe>b__31_0/1");
		ClosureClass(ItemDefinitionC);

		SteamPlatform = DefineClass(Asm, Ns, "SteamPlatform", ("_avatars", Ref), ("_dlcCache", Ref), ("_workshopCache", Ref),
			("<ItemDefinitions>k__BackingField", Ref), ("<Items>k__BackingField", Ref), ("confiscatedLoop", 1), ("_playerCache", Ref),
			("<UserId>k__BackingField", 8), ("<UserName>k__BackingField", Ref), ("<Country>k__BackingField", Ref), ("<Language>k__BackingField", Ref),
			("<Version>k__BackingField", Ref), ("<Branch>k__BackingField", Ref), ("_achievements", Ref), ("_hooks", Ref), ("_initialized", 1));
		Methods(SteamPlatform, T + 44, "LoadAvatarFromSteamAsync/2", "GetAvatarTexture/1", "GetDownloadableContent/1", "GetWorkshopContent/1",
			"get_ItemDefinitions", "set_ItemDefinitions/1", "RefreshItemDefinitions", "GetItemDefinition/1", "OnDefinitionsUpdated", "get_Items",
			"set_Items/1", "RefreshItems", "RefreshAndGetItems", "CraftItem/2", "GetItemDefinitionsWithPrices", "FormatPrice/1", "OnInventoryUpdated/1",
			"ConfiscatedItems", "InventoryDropAsync", "get_UserId", "set_UserId/1", "get_UserName", "set_UserName/1", "get_Country", "set_Country/1",
			"get_Language", "set_Language/1", "get_Version", "set_Version/1", "get_Branch", "set_Branch/1", "GetAuthSessionTicket",
			"GetAuthSessionTicketAsync", "get_Friends", "GetPlayerInformation/1", "GetPlayerInformationAsync/1", "GetOrAddPlayer/1",
			"ClearRichPresence", "GetRichPresence/1", "SetRichPresence/2", "CreateServerQuery/1:ServerQuerySet", "CreateServerQuery/1:IEnumerable",
			"AddServerToHistory/1", "RemoveServerFromHistory/1", "get_FavoriteServers", "AddServerToFavorites/1", "RemoveServerFromFavorites/1",
			"ToPlatformServer/1", "ToSteamServer/1", "GetAchievement/1", "RequestCurrentStats", "GetGlobalStatInt/1", "GetPlayerStatInt/1",
			"SetPlayerStatInt/2", "GetGlobalStatFloat/1", "GetPlayerStatFloat/1", "SetPlayerStatFloat/2", "get_OptimalSampleRate", "get_VoiceRecord",
			"set_VoiceRecord/1", "get_HasVoiceData", "GetCompressedVoiceData", "DecompressVoiceData/2", "get_IsValid", "Initialize/1", "Shutdown",
			"Update", "RemapAuthResponse/1", "DebugPrintSteamCallback/3", ".ctor", "<get_Friends>b__55_0/1");
		LoadAvatarStateMachine = NestedClass(SteamPlatform, "<LoadAvatarFromSteamAsync>d__1", true, ("<>1__state", 4),
			("<>t__builder", Mscorlib("System.Runtime.CompilerServices", "AsyncVoidMethodBuilder").ValueSize), ("userId", 8), ("texture", Ref),
			("<>u__1", Mscorlib("System.Runtime.CompilerServices", "TaskAwaiter`1").ValueSize));
		Methods(LoadAvatarStateMachine, T + 159, "MoveNext", "SetStateMachine/1");
		PlatformC = NestedClass(SteamPlatform, "<>c", false, ("@<>9", Ref), ("@<>9__13_0", Ref), ("@<>9__20_0", Ref), ("@<>9__21_0", Ref), ("@<>9__94_0", Ref));
		Methods(PlatformC, T + 161, ".cctor", ".ctor", "<OnDefinitionsUpdated>b__13_0/1", "<CraftItem>b__20_0/1", "<GetItemDefinitionsWithPrices>b__21_0/1",
			"<Initialize>b__94_0/1");
		ClosureClass(PlatformC);
		AuthTicketStateMachine = NestedClass(SteamPlatform, "<GetAuthSessionTicketAsync>d__53", true, ("<>1__state", 4),
			("<>t__builder", Mscorlib("System.Runtime.CompilerServices", "AsyncTaskMethodBuilder`1").ValueSize), ("<>4__this", Ref),
			("<>u__1", Mscorlib("System.Runtime.CompilerServices", "TaskAwaiter`1").ValueSize));
		Methods(AuthTicketStateMachine, T + 175, "MoveNext", "SetStateMachine/1");
		PlayerInformationStateMachine = NestedClass(SteamPlatform, "<GetPlayerInformationAsync>d__57", true, ("<>1__state", 4),
			("<>t__builder", Mscorlib("System.Runtime.CompilerServices", "AsyncTaskMethodBuilder`1").ValueSize), ("<>4__this", Ref), ("userId", 8),
			("<player>5__2", Ref), ("<>u__1", Mscorlib("System.Runtime.CompilerServices", "TaskAwaiter").ValueSize));
		Methods(PlayerInformationStateMachine, T + 177, "MoveNext", "SetStateMachine/1");

		SteamPlayer = DefineClass(Asm, Ns, "SteamPlayer", ("<Value>k__BackingField", Friend.ValueSize));
		Methods(SteamPlayer, T + 115, "get_Value", "get_UserId", "get_UserName", "get_IsOnline", "get_IsMe", "get_IsFriend", "get_IsPlayingThisGame",
			"get_ServerEndpoint", ".ctor/1");

		SteamServerQuery = DefineClass(Asm, Ns, "SteamServerQuery", ("<QuerySet>k__BackingField", ServerQuerySet.ValueSize), ("<Query>k__BackingField", Ref),
			("<Servers>k__BackingField", Ref), ("OnServerFound", Ref));
		Methods(SteamServerQuery, T + 124, "get_QuerySet", "get_Query", "set_Query/1", "get_Servers", "add_OnServerFound/1", "remove_OnServerFound/1",
			".ctor/2", "Dispose", "AddFilter/2", "RunQueryAsync");
		ServerQueryDisplayClass = NestedClass(SteamServerQuery, "<>c__DisplayClass13_0", false, ("serverList", Ref), ("<>4__this", Ref));
		Methods(ServerQueryDisplayClass, T + 179, ".ctor", "<.ctor>b__0");

		SteamWorkshopContent = DefineClass(Asm, Ns, "SteamWorkshopContent", ("<Value>k__BackingField", UgcItem.ValueSize));
		Methods(SteamWorkshopContent, T + 138, "get_Value", "get_WorkshopId", "get_Title", "get_Description", "get_Tags", "get_Url", "get_PreviewImageUrl",
			"get_OwnerId", "get_Owner", "get_IsInstalled", "get_IsDownloadPending", "get_IsDownloading", "get_Directory", ".ctor/1", "Download");

		RegisterPlatform();
		RegisterStatsAndVoice();
		RegisterPlatformParts();
		RegisterPlayers();
		RegisterInventory();
		RegisterServers();
	}

	/// <summary>A &lt;&gt;c class: its native .ctor does nothing, and its class initialisation sets &lt;&gt;9 to the single instance.</summary>
	static void ClosureClass(NativeClass c)
	{
		FindMethod(c, ".ctor", 0).Body = (self, a) => 0;
		c.Cctor = () => *(nint*)StaticAddr(c, "<>9") = Construct(c);
	}

	static partial void RegisterStatsAndVoice();
	static partial void RegisterPlatformParts();
	static partial void RegisterPlayers();
	static partial void RegisterInventory();
	static partial void RegisterServers();

	/// <summary>The game's own IPlatformHooks implementation, as the game would hand it to Initialize.</summary>
	public static IntPtr NewPlatformHooks() => New(PlatformHooks);
}
