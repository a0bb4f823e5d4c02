/*
 * Covers the per-player wrappers: auth tickets, downloadable content, SteamPlayer and the machine
 * that looks up player information. Steam-side data comes from the SteamState fields TicketBytes,
 * InstalledDlc and Players. The signed-in user set by TestHost.InitializedPlatform decides IsMe
 * and supplies that user's name.
 */
using System;
using Host;
using Il2CppInterop.Runtime;
using Rust.Platform.Steam;
using Steamworks;
using Xunit;

namespace Tests;

public class PlayersTests
{
	/// <summary>
	/// SetPlayers puts Lin in the Players table; Unknown is never added.
	/// </summary>
	const ulong Lin = 76561198000000077, Unknown = 76561198000000099;

	static SteamAuthTicket IssueTicket(params byte[] bytes)
	{
		// The host issues a ticket that holds exactly these bytes.
		SteamState.TicketBytes = bytes;
		return new SteamAuthTicket(new AuthTicket(SteamHost.IssueSessionTicket()));
	}

	static void SetPlayers()
	{
		SteamState.Players.Clear();
		SteamState.Players[Lin] = new SteamState.Player { Name = "lin", Online = true, Friend = true, PlayingThisGame = true, Server = "127.0.0.1:27100" };
	}

	[Fact]
	public void AuthTicketKeepsTheBytesAsTokenAndDataAndIsCancelledOnDispose()
	{
		TestHost.InitializedPlatform();
		var ticket = IssueTicket(0x14, 0x00, 0xAB, 0xFF);
		uint handle = ticket._ticket.Handle;
		// Token is the bytes as uppercase hex, two digits each, so 14 00 AB FF gives 1400ABFF.
		Assert.Equal("1400ABFF", ticket.Token);
		Assert.Equal(new byte[] { 0x14, 0x00, 0xAB, 0xFF }, new[] { ticket.Data[0], ticket.Data[1], ticket.Data[2], ticket.Data[3] });
		Assert.Equal(4, ticket._Data_k__BackingField.Length);
		Assert.DoesNotContain(handle, SteamState.CancelledTickets);

		// Dispose cancels the ticket by its handle and clears _ticket, but the token stays
		// readable.
		ticket.Dispose();
		Assert.Null(ticket._ticket);
		Assert.Contains(handle, SteamState.CancelledTickets);
		Assert.Equal("1400ABFF", ticket._Token_k__BackingField);
	}

	[Fact]
	public void TicketWithNoBytesGivesAnEmptyTokenAndData()
	{
		TestHost.InitializedPlatform();
		var ticket = IssueTicket();
		// A ticket with no bytes gives an empty token and zero-length Data.
		Assert.Equal("", ticket.Token);
		Assert.Equal(0, ticket.Data.Length);
	}

	[Fact]
	public void DownloadableContentIsInstalledWhenTheSteamSideListsIt()
	{
		SteamState.InstalledDlc.Clear();
		SteamState.InstalledDlc.Add(1000001);
		var dlc = new SteamDownloadableContent(SteamHost.NewDownloadableContent(1000001));
		Assert.Equal(1000001, dlc.AppId);
		Assert.True(dlc.IsInstalled);
	}

	[Fact]
	public void DownloadableContentNotInstalledIsNotInstalled()
	{
		SteamState.InstalledDlc.Clear();
		SteamState.InstalledDlc.Add(1000001);
		// AppId 999 is not in InstalledDlc, so it reports not installed.
		Assert.False(new SteamDownloadableContent(SteamHost.NewDownloadableContent(999)).IsInstalled);
	}

	[Fact]
	public void PlayerReadsTheSteamSidePlayerAndKnowsTheSignedInUser()
	{
		TestHost.InitializedPlatform(76561198000000042, "ada");
		SetPlayers();
		var lin = new SteamPlayer(SteamHost.NewPlayer(Lin));
		Assert.Equal(Lin, lin.Value.Id);
		Assert.Equal(Lin, lin.UserId);
		Assert.Equal("lin", lin.UserName);
		Assert.True(lin.IsOnline && lin.IsFriend && lin.IsPlayingThisGame);
		Assert.False(lin.IsMe);
		Assert.Equal("127.0.0.1:27100", lin.ServerEndpoint);

		// The signed-in user is not in the Players table, yet the name ada still comes back from
		// the user set at initialisation.
		var me = new SteamPlayer(SteamHost.NewPlayer(76561198000000042));
		Assert.True(me.IsMe);
		Assert.Equal("ada", me.UserName);
		Assert.True(lin.Equals(lin));
		Assert.False(lin.Equals(me));
	}

	[Fact]
	public void UnknownPlayerHasNoNameFlagsOrEndpoint()
	{
		TestHost.InitializedPlatform();
		SetPlayers();
		var p = new SteamPlayer(SteamHost.NewPlayer(Unknown));
		// A player missing from the table reads as an empty name, all flags false and a null
		// endpoint.
		Assert.Equal("", p.UserName);
		Assert.False(p.IsOnline || p.IsFriend || p.IsPlayingThisGame || p.IsMe);
		Assert.Null(p.ServerEndpoint);
	}

	/// <summary>
	/// Points the lookup machine at the platform so that MoveNext uses that platform's
	/// _playerCache.
	/// </summary>
	static SteamPlatform._GetPlayerInformationAsync_d__57 Lookup(SteamPlatform platform, ulong userId)
	{
		var machine = new SteamPlatform._GetPlayerInformationAsync_d__57(SteamHost.NewPlayerInformationStateMachine());
		machine.__4__this = platform;
		machine.userId = userId;
		return machine;
	}

	[Fact]
	public void PlayerInformationStateMachineTakesThePlayerFromTheCacheAddingItWhenMissing()
	{
		var platform = TestHost.InitializedPlatform();
		SetPlayers();
		var first = Lookup(platform, Lin);
		first.MoveNext();
		Assert.Equal(-2, first.__1__state);
		Assert.Equal("lin", first._player_5__2.UserName);
		// The first lookup adds Lin to the cache. The second lookup reuses the cached object, so
		// the cache keeps one entry.
		Assert.Equal(first._player_5__2.Pointer, platform._playerCache[Lin].Pointer);

		var second = Lookup(platform, Lin);
		second.MoveNext();
		Assert.Equal(first._player_5__2.Pointer, second._player_5__2.Pointer);
		Assert.Equal(1, platform._playerCache.Count);
	}

	[Fact]
	public void PlayerInformationStateMachineRefusesANullStateMachine()
	{
		var machine = Lookup(TestHost.InitializedPlatform(), Lin);
		var e = Assert.Throws<Il2CppException>(() => machine.SetStateMachine(null));
		Assert.Contains("ArgumentNullException", e.Message);
	}
}
