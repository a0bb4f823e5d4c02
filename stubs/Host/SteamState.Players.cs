// Host stand-in: the Steam client's players, installed DLC and session tickets, as the native
// bodies in Players.cs read them. The example and the tests give their input by setting them.
using System;
using System.Collections.Generic;

namespace Host;

public static partial class SteamState
{
	public sealed class Player
	{
		public string Name;
		public bool Online, Friend, PlayingThisGame;
		/// <summary>"ip:port" of the server the player is on, null when none.</summary>
		public string Server;
	}

	/// <summary>The players the Steam client knows, by id (the signed-in user is known besides these).</summary>
	public static readonly Dictionary<ulong, Player> Players = new();
	public static readonly HashSet<int> InstalledDlc = new();

	/// <summary>The bytes of the next session ticket the client issues.</summary>
	public static byte[] TicketBytes = Array.Empty<byte>();
	/// <summary>Issued session tickets: handle to the user they were issued for.</summary>
	public static readonly Dictionary<uint, ulong> IssuedTickets = new();
	public static readonly HashSet<uint> CancelledTickets = new();
	static uint lastTicket;

	/// <summary>The player with that id as the client sees it: the signed-in user, a known player, or null.</summary>
	public static Player FindPlayer(ulong id)
		=> id == UserId ? new Player { Name = UserName, Online = ClientRunning, PlayingThisGame = ClientRunning }
			: Players.TryGetValue(id, out var p) ? p : null;

	/// <summary>Issues a session ticket for the signed-in user and returns its handle.</summary>
	public static uint IssueTicket()
	{
		IssuedTickets[++lastTicket] = UserId;
		return lastTicket;
	}

	public static void CancelTicket(uint handle)
	{
		if (IssuedTickets.ContainsKey(handle)) CancelledTickets.Add(handle);
	}
}
