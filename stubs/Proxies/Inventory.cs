// Generated-proxy stand-ins: the members of the Steamworks inventory types and of the platform
// recipe that the example and tests call to read a result, each a native field read.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Steamworks
{
	public sealed partial class InventoryDef
	{
		public int Id => InventoryField.Read<int>(this, "_id");
	}

	public sealed partial class InventoryItem
	{
		public ulong Id => InventoryField.Read<ulong>(this, "_id");

		public int DefinitionId => InventoryField.Read<int>(this, "_def");
	}
}

namespace Rust.Platform
{
	public sealed partial class PlayerItemRecipe
	{
		public int ResultDefinitionId => InventoryField.Read<int>(this, "ResultDefinitionId");

		public Il2CppStructArray<Ingredient> Ingredients
			=> InventoryField.Read<IntPtr>(this, "Ingredients") is var p && p != IntPtr.Zero ? new Il2CppStructArray<Ingredient>(p) : null;
	}
}

/// <summary>Reads an instance field of a wrapped native object at its runtime offset.</summary>
file static unsafe class InventoryField
{
	public static T Read<T>(Il2CppObjectBase obj, string name) where T : unmanaged
	{
		IntPtr p = IL2CPP.Il2CppObjectBaseToPtrNotNull(obj);
		return *(T*)(p + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(IL2CPP.il2cpp_object_get_class(p), name)));
	}
}
