// Host stand-in: the Steam-side state of server queries and workshop content: the servers Steam
// answers with (as ServerInfo values), the server lists queries run on (their filters, whether disposed), workshop items.
using System.Collections.Generic;

namespace Host;

public static partial class SteamState
{
	public sealed record Server(string Name, string Address, int Port, int Players);

	public sealed class ServerList
	{
		public readonly Dictionary<string, string> Filters = new();
		public bool Disposed;
	}

	public sealed class WorkshopItem
	{
		public string Title, Description, Url, PreviewImageUrl, Directory;
		public string[] Tags = [];
		public ulong OwnerId;
		public bool IsInstalled, IsDownloadPending, IsDownloading;
	}

	public static readonly List<ServerList> ServerLists = new();
	public static readonly Dictionary<ulong, WorkshopItem> WorkshopItems = new();
}
