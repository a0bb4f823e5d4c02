// Generated-proxy stand-ins for the game's platform-interface assembly types that src/ names
// (interfaces are wrapper classes, as the interop generator makes them). Members the example and
// tests call sit in partial files beside this.
using System;
using Il2CppInterop.Runtime;

namespace Rust.Platform
{
	public partial class IPlatformHooks : Il2CppSystem.Object
	{
		public IPlatformHooks(IntPtr pointer) : base(pointer) { }
	}

	public partial class IPlayerInfo : Il2CppSystem.Object
	{
		public IPlayerInfo(IntPtr pointer) : base(pointer) { }
	}

	public partial class IPlayerItem : Il2CppSystem.Object
	{
		public IPlayerItem(IntPtr pointer) : base(pointer) { }
	}

	public partial class IPlayerItemDefinition : Il2CppSystem.Object
	{
		public IPlayerItemDefinition(IntPtr pointer) : base(pointer) { }
	}

	public enum ServerQuerySet
	{
		Internet,
		Friends,
		History,
		Favorites,
		Lan
	}

	public sealed partial class ServerInfo : Il2CppSystem.ValueType
	{
		static ServerInfo() { Il2CppClassPointerStore<ServerInfo>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Platform.dll", "Rust.Platform", "ServerInfo"); }

		public ServerInfo(IntPtr pointer) : base(pointer) { }
	}

	public sealed partial class PlayerItemRecipe : Il2CppSystem.ValueType
	{
		static PlayerItemRecipe() { Il2CppClassPointerStore<PlayerItemRecipe>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Platform.dll", "Rust.Platform", "PlayerItemRecipe"); }

		public PlayerItemRecipe(IntPtr pointer) : base(pointer) { }

		public struct Ingredient
		{
			public int DefinitionId;
			public int Amount;
		}
	}
}
