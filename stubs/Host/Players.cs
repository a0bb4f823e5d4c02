// Host stand-in: native bodies of SteamAuthTicket, SteamDownloadableContent, SteamPlayer and the
// GetPlayerInformationAsync state machine, the native Steamworks.AuthTicket, and the helpers that
// make these objects the way the game does. They read the Steam-side state in SteamState.Players.cs.
using System;
using static Host.NativeRuntime;

namespace Host;

public static unsafe partial class SteamHost
{
	public static NativeClass AuthTicket;

	static partial void RegisterPlayers()
	{
		AuthTicket = DefineClass("Steamworks.dll", "Steamworks", "AuthTicket", ("Data", Ref), ("Handle", 4));
		AddMethod(AuthTicket, 0, "Cancel", 0, (self, a) =>
		{
			uint handle = Get<uint>(self, "Handle");
			if (handle != 0) SteamState.CancelTicket(handle);
			Set(self, "Handle", 0u);
			return 0;
		});

		Body(SteamAuthTicket, T + 7, (self, a) =>
		{
			nint ticket = Deref(a[0]);
			var bytes = ReadBytes(Deref(GetRef(ticket, "Data")));
			SetRef(self, "_ticket", ticket);
			SetRef(self, "<Data>k__BackingField", NewByteArray(bytes));
			SetRef(self, "<Token>k__BackingField", NewString(Convert.ToHexString(bytes)));
			return 0;
		});
		Body(SteamAuthTicket, T + 5, (self, a) => GetRef(self, "<Token>k__BackingField"));
		Body(SteamAuthTicket, T + 6, (self, a) => GetRef(self, "<Data>k__BackingField"));
		Body(SteamAuthTicket, T + 8, (self, a) =>
		{
			nint ticket = GetRef(self, "_ticket");
			if (ticket != 0) Call(FindMethod(AuthTicket, "Cancel", 0), ticket, null);
			SetRef(self, "_ticket", 0);
			return 0;
		});

		Body(SteamDownloadableContent, T + 11, (self, a) => { Set(self, "<AppId>k__BackingField", *(int*)a[0]); return 0; });
		Body(SteamDownloadableContent, T + 9, (self, a) => Box(Get<int>(self, "<AppId>k__BackingField")));
		Body(SteamDownloadableContent, T + 10, (self, a) => Box(SteamState.InstalledDlc.Contains(Get<int>(self, "<AppId>k__BackingField"))));

		Body(SteamPlayer, T + 123, (self, a) =>
		{
			Buffer.MemoryCopy((void*)a[0], (void*)Addr(self, "<Value>k__BackingField"), Friend.ValueSize, Friend.ValueSize);
			return 0;
		});
		Body(SteamPlayer, T + 115, (self, a) => Box(Friend, (void*)Addr(self, "<Value>k__BackingField")));
		Body(SteamPlayer, T + 116, (self, a) => Box(PlayerId(self)));
		Body(SteamPlayer, T + 117, (self, a) => NewString(PlayerOf(self)?.Name ?? ""));
		Body(SteamPlayer, T + 118, (self, a) => Box(PlayerOf(self)?.Online ?? false));
		Body(SteamPlayer, T + 119, (self, a) => Box(PlayerId(self) == SteamState.UserId));
		Body(SteamPlayer, T + 120, (self, a) => Box(PlayerOf(self)?.Friend ?? false));
		Body(SteamPlayer, T + 121, (self, a) => Box(PlayerOf(self)?.PlayingThisGame ?? false));
		Body(SteamPlayer, T + 122, (self, a) => NewString(PlayerOf(self)?.Server));

		var machine = PlayerInformationStateMachine;
		Body(machine, T + 177, (self, a) =>
		{
			nint platform = Deref(*(nint*)DataAddr(machine, self, "<>4__this"));
			ulong userId = *(ulong*)DataAddr(machine, self, "userId");
			nint cache = GetRef(platform, "_playerCache");
			nint player = NativeCollections.Lookup(cache, Box(userId));
			if (player == 0) NativeCollections.Store(cache, Box(userId), player = NewPlayer(userId));
			*(nint*)DataAddr(machine, self, "<player>5__2") = player;
			*(int*)DataAddr(machine, self, "<>1__state") = -2;
			return 0;
		});
		Body(machine, T + 178, (self, a) => { NotNull(a[0], "stateMachine"); return 0; });
	}

	static ulong PlayerId(nint player) => *(ulong*)DataAddr(Friend, Addr(player, "<Value>k__BackingField"), "Id");

	static SteamState.Player PlayerOf(nint player) => SteamState.FindPlayer(PlayerId(player));

	/// <summary>The client issues a session ticket for the signed-in user (bytes from SteamState.TicketBytes): a native AuthTicket, or zero when no client runs.</summary>
	public static IntPtr IssueSessionTicket()
	{
		if (!SteamState.ClientRunning) return 0;
		nint ticket = New(AuthTicket);
		SetRef(ticket, "Data", NewByteArray(SteamState.TicketBytes));
		Set(ticket, "Handle", SteamState.IssueTicket());
		return ticket;
	}

	/// <summary>A SteamPlayer made through its native constructor from a Friend holding the id.</summary>
	public static IntPtr NewPlayer(ulong id)
	{
		nint friend = New(Friend);
		*(ulong*)Addr(friend, "Id") = id;
		return Construct(SteamPlayer, Unbox(friend));
	}

	/// <summary>A SteamDownloadableContent made through its native constructor with the app id.</summary>
	public static IntPtr NewDownloadableContent(int appId) => Construct(SteamDownloadableContent, (nint)(&appId));

	/// <summary>A boxed GetPlayerInformationAsync state machine, as the async method creates it (state -1).</summary>
	public static IntPtr NewPlayerInformationStateMachine()
	{
		nint box = New(PlayerInformationStateMachine);
		Set(box, "<>1__state", -1);
		return box;
	}
}
