// Generated-proxy stand-ins for the game's Steamworks assembly types that src/ names: the pointer
// constructor (wrappers) or the plain struct layout (blittable values), and the static constructor
// resolving the native class. Members the example and tests call sit in partial files beside this.
using System;
using Il2CppInterop.Runtime;

namespace Steamworks
{
	public struct Friend
	{
		public ulong Id;

		static Friend() { Il2CppClassPointerStore<Friend>.NativeClassPtr = IL2CPP.GetIl2CppClass("Steamworks.dll", "Steamworks", "Friend"); }
	}

	public struct InventoryResult
	{
		public int Handle;

		static InventoryResult() { Il2CppClassPointerStore<InventoryResult>.NativeClassPtr = IL2CPP.GetIl2CppClass("Steamworks.dll", "Steamworks", "InventoryResult"); }
	}

	public sealed partial class InventoryItem : Il2CppSystem.ValueType
	{
		static InventoryItem() { Il2CppClassPointerStore<InventoryItem>.NativeClassPtr = IL2CPP.GetIl2CppClass("Steamworks.dll", "Steamworks", "InventoryItem"); }

		public InventoryItem(IntPtr pointer) : base(pointer) { }
	}

	public sealed partial class InventoryDef : Il2CppSystem.Object
	{
		static InventoryDef() { Il2CppClassPointerStore<InventoryDef>.NativeClassPtr = IL2CPP.GetIl2CppClass("Steamworks.dll", "Steamworks", "InventoryDef"); }

		public InventoryDef(IntPtr pointer) : base(pointer) { }
	}

	public sealed partial class InventoryRecipe : Il2CppSystem.ValueType
	{
		static InventoryRecipe() { Il2CppClassPointerStore<InventoryRecipe>.NativeClassPtr = IL2CPP.GetIl2CppClass("Steamworks.dll", "Steamworks", "InventoryRecipe"); }

		public InventoryRecipe(IntPtr pointer) : base(pointer) { }

		public sealed partial class Ingredient : Il2CppSystem.ValueType
		{
			static Ingredient() { Il2CppClassPointerStore<Ingredient>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<InventoryRecipe>.NativeClassPtr, "Ingredient"); }

			public Ingredient(IntPtr pointer) : base(pointer) { }
		}
	}

	public sealed partial class AuthTicket : Il2CppSystem.Object
	{
		static AuthTicket() { Il2CppClassPointerStore<AuthTicket>.NativeClassPtr = IL2CPP.GetIl2CppClass("Steamworks.dll", "Steamworks", "AuthTicket"); }

		public AuthTicket(IntPtr pointer) : base(pointer) { }
	}
}

namespace Steamworks.Data
{
	public struct Image
	{
		public uint Width, Height;
		/// <summary>
		/// Data is taken as a raw native pointer in a plain struct, whereas Steamworks' Image holds
		/// a byte[] there, which the interop generator would turn into a wrapper class deriving
		/// from ValueType.
		/// </summary>
		public IntPtr Data;
	}
}

namespace Steamworks.Ugc
{
	public sealed partial class Item : Il2CppSystem.ValueType
	{
		static Item() { Il2CppClassPointerStore<Item>.NativeClassPtr = IL2CPP.GetIl2CppClass("Steamworks.dll", "Steamworks.Ugc", "Item"); }

		public Item(IntPtr pointer) : base(pointer) { }
	}
}

namespace Steamworks.ServerList
{
	public partial class Base : Il2CppSystem.Object
	{
		static Base() { Il2CppClassPointerStore<Base>.NativeClassPtr = IL2CPP.GetIl2CppClass("Steamworks.dll", "Steamworks.ServerList", "Base"); }

		public Base(IntPtr pointer) : base(pointer) { }
	}
}
