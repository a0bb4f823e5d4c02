/*
 * Wrapper for the native AvatarCache class: the static constructor finds and initialises its
 * IL2CPP class, and each instance wraps an existing object pointer.
 */
using System;
using Il2CppInterop.Runtime;

namespace Rust.Platform.Steam;

public class AvatarCache : Il2CppSystem.Object
{
	static AvatarCache()
	{
		Il2CppClassPointerStore<AvatarCache>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Platform.Steam.dll", "Rust.Platform.Steam", "AvatarCache");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AvatarCache>.NativeClassPtr);
	}

	public AvatarCache(IntPtr pointer)
		: base(pointer)
	{
	}
}
