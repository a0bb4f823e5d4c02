/*
 * Checks the platform's stat getters and voice calls against SteamState tables. Stats are looked
 * up by name in separate player and global tables, with one set for integers and one for floats.
 * Voice data flows from SteamState.CapturedVoice through GetCompressedVoiceData and then
 * DecompressVoiceData.
 */
using Host;
using Il2CppInterop.Runtime;
using Xunit;

namespace Tests;

public class StatsAndVoiceTests
{
	[Fact]
	public void StatsAreReadFromTheSteamSideTables()
	{
		var platform = TestHost.InitializedPlatform();
		SteamState.PlayerStatsInt["kills"] = 12;
		// 9000000000 is beyond the int range, and GetGlobalStatInt returns it unchanged, so global
		// integer stats are wider than 32 bits.
		SteamState.GlobalStatsInt["kills"] = 9000000000;
		SteamState.PlayerStatsFloat["distance_walked"] = 1234.5;
		SteamState.GlobalStatsFloat["distance_walked"] = 2.5e9;
		Assert.Equal(12, platform.GetPlayerStatInt("kills"));
		Assert.Equal(9000000000, platform.GetGlobalStatInt("kills"));
		Assert.Equal(1234.5, platform.GetPlayerStatFloat("distance_walked"));
		Assert.Equal(2.5e9, platform.GetGlobalStatFloat("distance_walked"));
	}

	[Fact]
	public void AStatTheTableLacksIsZero()
	{
		var platform = TestHost.InitializedPlatform();
		// A stat name the table lacks reads as zero rather than failing.
		Assert.Equal(0, platform.GetPlayerStatInt("no_such_stat"));
		Assert.Equal(0, platform.GetGlobalStatFloat("no_such_stat"));
	}

	[Fact]
	public void ANullStatNameIsRefusedNatively()
	{
		var platform = TestHost.InitializedPlatform();
		// A null name surfaces as a native ArgumentNullException wrapped in an Il2CppException.
		var e = Assert.Throws<Il2CppException>(() => platform.GetGlobalStatInt(null));
		Assert.Contains("ArgumentNullException", e.Message);
	}

	[Fact]
	public void VoicePassesThroughAndIsTakenOnce()
	{
		var platform = TestHost.InitializedPlatform();
		SteamState.VoiceSampleRate = 24000;
		SteamState.VoiceRecording = true;
		SteamState.CapturedVoice = new byte[] { 1, 2, 3, 250 };
		Assert.Equal(24000u, platform.OptimalSampleRate);
		Assert.True(platform.VoiceRecord);
		Assert.True(platform.HasVoiceData);

		// Taking the voice data consumes it: HasVoiceData turns false, and a second take returns
		// null.
		var voice = platform.GetCompressedVoiceData();
		Assert.False(platform.HasVoiceData);
		Assert.Null(platform.GetCompressedVoiceData());

		var output = new Il2CppSystem.IO.MemoryStream();
		// Decompression writes the four captured bytes to output unchanged and returns how many it
		// wrote.
		Assert.Equal(4, platform.DecompressVoiceData(voice, output));
		Assert.Equal(new byte[] { 1, 2, 3, 250 }, output.ToArray());
	}

	[Fact]
	public void DecompressingNullDataIsRefusedNatively()
	{
		var platform = TestHost.InitializedPlatform();
		var e = Assert.Throws<Il2CppException>(() => platform.DecompressVoiceData(null, new Il2CppSystem.IO.MemoryStream()));
		Assert.Contains("ArgumentNullException", e.Message);
	}
}
