// Host stand-in: native bodies of SteamPlatform's stats and voice members, and of the MemoryStream
// they write to. The voice codec is the identity: it does not really compress.
using System.Collections.Generic;
using static Host.NativeRuntime;

namespace Host;

public static unsafe partial class SteamHost
{
	static partial void RegisterStatsAndVoice()
	{
		Body(SteamPlatform, T + 95, (self, a) => Box(Stat(SteamState.GlobalStatsInt, a[0])));
		Body(SteamPlatform, T + 96, (self, a) => Box(Stat(SteamState.PlayerStatsInt, a[0])));
		Body(SteamPlatform, T + 98, (self, a) => Box(Stat(SteamState.GlobalStatsFloat, a[0])));
		Body(SteamPlatform, T + 99, (self, a) => Box(Stat(SteamState.PlayerStatsFloat, a[0])));
		Body(SteamPlatform, T + 101, (self, a) => Box("UInt32", SteamState.VoiceSampleRate));
		Body(SteamPlatform, T + 102, (self, a) => Box(SteamState.VoiceRecording));
		Body(SteamPlatform, T + 104, (self, a) => Box(SteamState.CapturedVoice != null));
		Body(SteamPlatform, T + 105, (self, a) =>
		{
			byte[] voice = SteamState.CapturedVoice;
			SteamState.CapturedVoice = null;
			return voice == null ? 0 : NewByteArray(voice);
		});
		Body(SteamPlatform, T + 106, (self, a) =>
		{
			int offset = 0, count = ArrayLength(NotNull(a[0], "data"));
			nint* write = stackalloc nint[] { a[0], (nint)(&offset), (nint)(&count) };
			Call(FindMethod(ClassOf(Deref(a[1])), "Write", 3), a[1], write);
			return Box(count);
		});

		var stream = Mscorlib("System.IO", "MemoryStream");
		AddMethod(stream, 0, ".ctor", 0, (self, a) => { SetRef(self, "_buffer", NewByteArray(new byte[0])); return 0; });
		// Write always appends to the end of _buffer and keeps no position, whereas MemoryStream
		// writes at its current position and overwrites any bytes already there.
		AddMethod(stream, 0, "Write", 3, (self, a) =>
		{
			byte[] buffer = ReadBytes(NotNull(a[0], "buffer"));
			byte[] data = ReadBytes(GetRef(self, "_buffer"));
			int offset = *(int*)a[1], count = *(int*)a[2], length = data.Length;
			System.Array.Resize(ref data, length + count);
			System.Array.Copy(buffer, offset, data, length, count);
			SetRef(self, "_buffer", NewByteArray(data));
			return 0;
		});
		AddMethod(stream, 0, "ToArray", 0, (self, a) => NewByteArray(ReadBytes(GetRef(self, "_buffer"))));
	}

	static T Stat<T>(Dictionary<string, T> table, nint key) => table.GetValueOrDefault(ReadString(NotNull(key, "key")));
}
