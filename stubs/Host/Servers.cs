// Host stand-in: native bodies of SteamServerQuery (with its constructor's closure) and of
// SteamWorkshopContent, reading the Steam-side servers, server lists and workshop items in SteamState.
using System;
using System.Collections.Generic;
using static Host.NativeRuntime;

namespace Host;

public static unsafe partial class SteamHost
{
	public static NativeClass ServerInfo, ServerListBase;

	const string QueryList = "<Query>k__BackingField", QueryServers = "<Servers>k__BackingField", WorkshopValue = "<Value>k__BackingField";

	static partial void RegisterServers()
	{
		ServerInfo = ValueClass("Rust.Platform.dll", "Rust.Platform", "ServerInfo", ("Name", Ref), ("Address", Ref), ("Port", 4), ("Players", 4));
		// Base gets only an _id field, which ServerListState reads as an index into
		// SteamState.ServerLists; the library's ServerList.Base instead holds a native request
		// handle and its lists of responsive and unresponsive servers.
		ServerListBase = DefineClass("Steamworks.dll", "Steamworks.ServerList", "Base", ("_id", 4));

		Body(SteamServerQuery, T + 124, (self, a) => Box(ServerQuerySet, (void*)Addr(self, "<QuerySet>k__BackingField")));
		Body(SteamServerQuery, T + 125, (self, a) => GetRef(self, QueryList));
		Body(SteamServerQuery, T + 126, (self, a) => { SetRef(self, QueryList, a[0]); return 0; });
		Body(SteamServerQuery, T + 127, (self, a) => GetRef(self, QueryServers));
		Body(SteamServerQuery, T + 128, (self, a) => { SetRef(self, "OnServerFound", CombineDelegates(GetRef(self, "OnServerFound"), a[0])); return 0; });
		Body(SteamServerQuery, T + 129, (self, a) => { SetRef(self, "OnServerFound", RemoveDelegate(GetRef(self, "OnServerFound"), a[0])); return 0; });
		Body(SteamServerQuery, T + 130, (self, a) =>
		{
			Set(self, "<QuerySet>k__BackingField", *(int*)a[0]);
			SetRef(self, QueryList, a[1]);
			SetRef(self, QueryServers, NativeCollections.NewList(ServerInfo));
			return 0;
		});
		Body(SteamServerQuery, T + 131, (self, a) =>
		{
			if (GetRef(self, QueryList) != 0) ServerListState(GetRef(self, QueryList)).Disposed = true;
			return 0;
		});
		Body(SteamServerQuery, T + 132, (self, a) =>
		{
			ServerListState(GetRef(self, QueryList)).Filters[ReadString(NotNull(a[0], "key"))] = ReadString(a[1]);
			return 0;
		});

		Body(ServerQueryDisplayClass, T + 179, (self, a) => 0);
		// The lambda: each server of serverList joins the query's Servers and is raised through OnServerFound.
		Body(ServerQueryDisplayClass, T + 180, (self, a) =>
		{
			nint query = Deref(GetRef(self, "<>4__this")), list = Deref(GetRef(self, "serverList"));
			for (int i = 0; i < NativeCollections.Count(list); i++)
			{
				nint server = NativeCollections.Item(list, i);
				NativeCollections.Add(GetRef(query, QueryServers), Box(ServerInfo, (void*)Unbox(server)));
				nint found = GetRef(query, "OnServerFound"), data = Unbox(server);
				if (found != 0) InvokeDelegate(found, &data);
			}
			return 0;
		});

		Body(SteamWorkshopContent, T + 151, (self, a) => { Buffer.MemoryCopy((void*)a[0], (void*)Addr(self, WorkshopValue), UgcItem.ValueSize, UgcItem.ValueSize); return 0; });
		Body(SteamWorkshopContent, T + 138, (self, a) => Box(UgcItem, (void*)Addr(self, WorkshopValue)));
		Body(SteamWorkshopContent, T + 139, (self, a) => Box(WorkshopId(self)));
		Body(SteamWorkshopContent, T + 140, (self, a) => NewString(WorkshopItem(self)?.Title));
		Body(SteamWorkshopContent, T + 141, (self, a) => NewString(WorkshopItem(self)?.Description));
		Body(SteamWorkshopContent, T + 142, (self, a) =>
		{
			nint tags = NativeCollections.NewList(Mscorlib("System", "String"));
			foreach (var tag in WorkshopItem(self)?.Tags ?? []) NativeCollections.Add(tags, NewString(tag));
			return tags;
		});
		Body(SteamWorkshopContent, T + 143, (self, a) => NewString(WorkshopItem(self)?.Url));
		Body(SteamWorkshopContent, T + 144, (self, a) => NewString(WorkshopItem(self)?.PreviewImageUrl));
		Body(SteamWorkshopContent, T + 145, (self, a) => Box(WorkshopItem(self)?.OwnerId ?? 0));
		Body(SteamWorkshopContent, T + 146, (self, a) => WorkshopItem(self) is { } item ? NewPlayer(item.OwnerId) : 0);
		Body(SteamWorkshopContent, T + 147, (self, a) => Box(WorkshopItem(self)?.IsInstalled ?? false));
		Body(SteamWorkshopContent, T + 148, (self, a) => Box(WorkshopItem(self)?.IsDownloadPending ?? false));
		Body(SteamWorkshopContent, T + 149, (self, a) => Box(WorkshopItem(self)?.IsDownloading ?? false));
		Body(SteamWorkshopContent, T + 150, (self, a) => NewString(WorkshopItem(self) is { IsInstalled: true } item ? item.Directory : null));
		Body(SteamWorkshopContent, T + 152, (self, a) =>
		{
			if (WorkshopItem(self) is not { } item) return Box(false);
			item.IsDownloadPending = true;
			return Box(true);
		});
	}

	static SteamState.ServerList ServerListState(nint list) => SteamState.ServerLists[Get<int>(Deref(list), "_id")];

	static ulong WorkshopId(nint content) => *(ulong*)DataAddr(UgcItem, Addr(content, WorkshopValue), "_id");

	static SteamState.WorkshopItem WorkshopItem(nint content) => SteamState.WorkshopItems.GetValueOrDefault(WorkshopId(content));

	// ---- objects the game makes, for the example and tests ----
	/// <summary>A native Steam-side server list (Steamworks.ServerList.Base) standing for <paramref name="state"/>.</summary>
	public static IntPtr NewServerList(SteamState.ServerList state)
	{
		if (!SteamState.ServerLists.Contains(state)) SteamState.ServerLists.Add(state);
		nint list = New(ServerListBase);
		Set(list, "_id", SteamState.ServerLists.IndexOf(state));
		return list;
	}

	/// <summary>A SteamServerQuery made through its native constructor from a query set and a server list.</summary>
	public static IntPtr NewServerQuery(Rust.Platform.ServerQuerySet set, IntPtr serverList)
	{
		int value = (int)set;
		return Construct(SteamServerQuery, (nint)(&value), serverList);
	}

	/// <summary>A native List of ServerInfo values, one for each of <paramref name="servers"/>.</summary>
	public static IntPtr NewServerInfoList(IEnumerable<SteamState.Server> servers)
	{
		nint list = NativeCollections.NewList(ServerInfo);
		foreach (var s in servers)
		{
			nint info = New(ServerInfo);
			SetRef(info, "Name", NewString(s.Name));
			SetRef(info, "Address", NewString(s.Address));
			Set(info, "Port", s.Port);
			Set(info, "Players", s.Players);
			NativeCollections.Add(list, info);
		}
		return list;
	}

	/// <summary>A boxed Steamworks.Ugc.Item for a workshop item id, as Steam hands it out.</summary>
	public static IntPtr NewUgcItem(ulong id)
	{
		return Box(UgcItem, &id);
	}
}
