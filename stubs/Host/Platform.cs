// Host stand-in: native bodies of SteamPlatform's lifecycle (constructor, IsValid, Initialize,
// Update, Shutdown), reading the Steam-side state in SteamState.
using static Host.NativeRuntime;

namespace Host;

public static unsafe partial class SteamHost
{
	const uint PlatformCtor = T + 113, IsValid = T + 107, Initialize = T + 108, Shutdown = T + 109, Update = T + 110;

	static void RegisterPlatform()
	{
		Body(SteamPlatform, PlatformCtor, (self, a) =>
		{
			SetRef(self, "_avatars", New(AvatarCache));
			SetRef(self, "_dlcCache", NativeCollections.NewDictionary(Mscorlib("System", "Int32")));
			SetRef(self, "_workshopCache", NativeCollections.NewDictionary(Mscorlib("System", "UInt64")));
			SetRef(self, "_playerCache", NativeCollections.NewDictionary(Mscorlib("System", "UInt64")));
			SetRef(self, "_achievements", NativeCollections.NewDictionary(Mscorlib("System", "String")));
			return 0;
		});
		Body(SteamPlatform, IsValid, (self, a) => Box(Get<bool>(self, "_initialized")));
		Body(SteamPlatform, Initialize, (self, a) =>
		{
			nint hooks = Deref(a[0]);
			if (!SteamState.ClientRunning) return Box(false);
			SetRef(self, "_hooks", hooks);
			Set(self, "<UserId>k__BackingField", SteamState.UserId);
			SetRef(self, "<UserName>k__BackingField", NewString(SteamState.UserName));
			SetRef(self, "<Country>k__BackingField", NewString(SteamState.Country));
			SetRef(self, "<Language>k__BackingField", NewString(SteamState.Language));
			SetRef(self, "<Version>k__BackingField", NewString(SteamState.BuildVersion));
			SetRef(self, "<Branch>k__BackingField", NewString(SteamState.Branch));
			Set(self, "_initialized", true);
			return Box(true);
		});
		Body(SteamPlatform, Update, (self, a) =>
		{
			if (Get<bool>(self, "_initialized")) SteamState.RunCallbacks();
			return 0;
		});
		Body(SteamPlatform, Shutdown, (self, a) =>
		{
			Set(self, "_initialized", false);
			SteamState.ClientRunning = false;
			return 0;
		});
	}
}
