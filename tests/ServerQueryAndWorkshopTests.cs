/*
 * Tests SteamServerQuery and SteamWorkshopContent against server lists and workshop items set up
 * in SteamState. Calling __ctor_b__0 on the closure does the query's per-server work: it appends
 * each server in serverList to Servers and invokes OnServerFound for it. AddFilter and Dispose go
 * to whichever Steam list Query holds at the time of the call. Workshop content reads its fields,
 * and records download requests, through SteamState.WorkshopItems.
 */
using System.Collections.Generic;
using System.Linq;
using Host;
using Rust.Platform;
using Rust.Platform.Steam;
using Xunit;
using Closure = Rust.Platform.Steam.SteamServerQuery.__c__DisplayClass13_0;

namespace Tests;

public class ServerQueryAndWorkshopTests
{
	static readonly SteamState.Server Alpha = new("Alpha", "127.0.0.1", 27100, 12), Beta = new("Beta", "127.0.0.1", 27101, 0);

	static SteamServerQuery NewQuery(SteamState.ServerList steamList)
		=> new(SteamHost.NewServerQuery(ServerQuerySet.Friends, SteamHost.NewServerList(steamList)));

	/// <summary>
	/// Builds a closure bound to the query and to a fixed list of servers; calling __ctor_b__0 on
	/// it processes those servers.
	/// </summary>
	static Closure Over(SteamServerQuery query, params SteamState.Server[] servers)
		=> new() { __4__this = query, serverList = new(SteamHost.NewServerInfoList(servers)) };

	static SteamWorkshopContent Content(ulong id) => new(new Steamworks.Ugc.Item(SteamHost.NewUgcItem(id)));

	[Fact]
	public void ServerQueryFindsServersRaisesItsSubscribersAndDrivesItsSteamList()
	{
		var steamList = new SteamState.ServerList();
		var query = NewQuery(steamList);
		Assert.Equal(ServerQuerySet.Friends, query.QuerySet);
		Assert.Equal(0, query.Servers.Count);
		var seen = new List<string>();
		var a = new Il2CppSystem.Action<ServerInfo>(s => seen.Add("a:" + s.Name));
		query.add_OnServerFound(a);
		query.add_OnServerFound(new Il2CppSystem.Action<ServerInfo>(s => seen.Add($"b:{s.Address}:{s.Port}")));
		query.AddFilter("region", "eu");

		var closure = Over(query, Alpha, Beta);
		closure.__ctor_b__0();
		// Subscribers run once per server in subscription order: a then b for Alpha, then both
		// again for Beta.
		Assert.Equal(["a:Alpha", "b:127.0.0.1:27100", "a:Beta", "b:127.0.0.1:27101"], seen);
		Assert.Equal(["Alpha", "Beta"], query.Servers.Select(s => s.Name));
		Assert.Equal(12, query._Servers_k__BackingField[0].Players);
		var alpha = query.Servers[0];
		Assert.True(alpha.Equals(alpha));
		// The filter reached the Steam list the query was built on.
		Assert.Equal("eu", steamList.Filters["region"]);

		query.remove_OnServerFound(a);
		seen.Clear();
		closure.__ctor_b__0();
		// With a removed, only b runs. Servers is not cleared between runs, so it grows from two
		// to four.
		Assert.Equal(["b:127.0.0.1:27100", "b:127.0.0.1:27101"], seen);
		Assert.Equal(4, query.Servers.Count);

		var other = new SteamState.ServerList();
		// Replacing Query sends later filters and Dispose to the new list, and the original list
		// is left undisposed.
		query.Query = new Steamworks.ServerList.Base(SteamHost.NewServerList(other));
		query.AddFilter("map", "island");
		query.Dispose();
		Assert.Equal("island", other.Filters["map"]);
		Assert.True(other.Disposed);
		Assert.False(steamList.Disposed);
	}

	[Fact]
	public void NullCallbackSubscribedLeavesTheSubscribersAsTheyWere()
	{
		var query = NewQuery(new SteamState.ServerList());
		// Adding null leaves OnServerFound unchanged: it is null at first, and later it is just a.
		query.add_OnServerFound(null);
		Assert.Null(query.OnServerFound);
		int found = 0;
		var a = new Il2CppSystem.Action<ServerInfo>(s => found++);
		query.add_OnServerFound(a);
		query.add_OnServerFound(null);
		Assert.Equal(a.Pointer, query.OnServerFound.Pointer);
		Over(query, Alpha, Beta).__ctor_b__0();
		Assert.Equal(2, found);
	}

	[Fact]
	public void ClosureOverAnEmptyListFindsNothing()
	{
		var query = NewQuery(new SteamState.ServerList());
		int found = 0;
		query.add_OnServerFound(new Il2CppSystem.Action<ServerInfo>(s => found++));
		// With no servers there are no callbacks, and Servers stays empty.
		Over(query).__ctor_b__0();
		Assert.Equal(0, query.Servers.Count);
		Assert.Equal(0, found);
	}

	[Fact]
	public void WorkshopContentReadsItsSteamItemAndDownloadsIt()
	{
		// Item 2600000001 is not installed, so its Directory reads as null even though a path is
		// set for it.
		SteamState.WorkshopItems[2600000001] = new() { Title = "Green Gate", Description = "a gate", Tags = ["gate", "green"], Url = "u",
			PreviewImageUrl = "p", OwnerId = 76561198000000077, Directory = "/not/yet" };
		SteamState.WorkshopItems[2600000002] = new() { IsInstalled = true, IsDownloading = true, Directory = "/workshop/2600000002" };
		var gate = Content(2600000001);
		Assert.Equal(2600000001UL, gate.WorkshopId);
		Assert.Equal(2600000001UL, gate.Value.Id);
		Assert.Equal(2600000001UL, gate._Value_k__BackingField.Id);
		Assert.Equal(("Green Gate", "a gate", "u", "p"), (gate.Title, gate.Description, gate.Url, gate.PreviewImageUrl));
		Assert.Equal(["gate", "green"], gate.Tags);
		Assert.Equal(76561198000000077UL, gate.OwnerId);
		SteamState.Players[76561198000000077] = new SteamState.Player { Name = "lin" };
		// Owner is resolved through Players, and this entry was added after the content wrapper
		// was created.
		Assert.Equal("lin", new SteamPlayer(gate.Owner.Pointer).UserName);
		Assert.False(gate.IsInstalled || gate.IsDownloadPending || gate.IsDownloading);
		Assert.Null(gate.Directory);
		// Download of a known item marks it pending, both on the wrapper and in SteamState.
		Assert.True(gate.Download());
		Assert.True(gate.IsDownloadPending);
		Assert.True(SteamState.WorkshopItems[2600000001].IsDownloadPending);

		var installed = Content(2600000002);
		Assert.True(installed.IsInstalled && installed.IsDownloading);
		Assert.Equal("/workshop/2600000002", installed.Directory);
	}

	[Fact]
	public void DownloadOfAnItemSteamDoesNotKnowGivesFalse()
	{
		SteamState.WorkshopItems.Remove(2600000999);
		var unknown = Content(2600000999);
		// For an unknown id, Download returns false and adds no entry.
		Assert.False(unknown.Download());
		Assert.False(unknown.IsDownloadPending);
		Assert.False(SteamState.WorkshopItems.ContainsKey(2600000999));
	}
}
