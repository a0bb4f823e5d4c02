// Host stand-in: the Steam-side avatars (width, height, RGBA bytes) that avatar loading reads.
using System.Collections.Generic;

namespace Host;

public static partial class SteamState
{
	public static readonly Dictionary<ulong, (int Width, int Height, byte[] Rgba)> Avatars = new();
}
