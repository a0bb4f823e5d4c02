// Host stand-in: the Steam-side stats tables and voice capture that the stats and voice bodies read.
using System.Collections.Generic;

namespace Host;

public static partial class SteamState
{
	public static readonly Dictionary<string, long> PlayerStatsInt = new(), GlobalStatsInt = new();
	public static readonly Dictionary<string, double> PlayerStatsFloat = new(), GlobalStatsFloat = new();
	public static uint VoiceSampleRate;
	public static bool VoiceRecording;
	/// <summary>Voice captured and waiting to be taken; null when none waits.</summary>
	public static byte[] CapturedVoice;
}
