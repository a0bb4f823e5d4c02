// Generated-proxy stand-ins: the members of the Steamworks inventory types and of the platform
// recipe that the example and tests call to read a result, each a native field read.
using System;
using Il2CppSystem;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Steamworks
{
	public sealed partial class InventoryDef
	{
		public int Id => NativeCall.Field<int>(this, "_id");
	}

	public sealed partial class InventoryItem
	{
		public ulong Id => NativeCall.Field<ulong>(this, "_id");

		public int DefinitionId => NativeCall.Field<int>(this, "_def");
	}
}

namespace Rust.Platform
{
	public sealed partial class PlayerItemRecipe
	{
		public int ResultDefinitionId => NativeCall.Field<int>(this, "ResultDefinitionId");

		public Il2CppStructArray<Ingredient> Ingredients
			=> NativeCall.Field<IntPtr>(this, "Ingredients") is var p && p != IntPtr.Zero ? new Il2CppStructArray<Ingredient>(p) : null;
	}
}
