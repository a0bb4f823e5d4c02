/*
 * Wraps native SteamAchievement objects: the static constructor looks up and initialises the
 * IL2CPP class once, and the constructor only takes an existing object pointer.
 */
using System;
using Il2CppInterop.Runtime;

namespace Rust.Platform.Steam;

public class SteamAchievement : Il2CppSystem.Object
{
	static SteamAchievement()
	{
		Il2CppClassPointerStore<SteamAchievement>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Platform.Steam.dll", "Rust.Platform.Steam", "SteamAchievement");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SteamAchievement>.NativeClassPtr);
	}

	public SteamAchievement(IntPtr pointer)
		: base(pointer)
	{
	}
}
