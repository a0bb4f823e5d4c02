// Host stand-in: the native side of the generic collections (List`1, Dictionary`2, their
// enumerator) with plain bodies. Elements are object pointers; value-type elements and keys are
// kept boxed, boxed from the argument's data on the way in.
using static Host.NativeRuntime;

namespace Host;

public static unsafe class NativeCollections
{
	public static NativeClass List, Dictionary, Enumerator;

	internal static void Register()
	{
		List = DefineClass("mscorlib.dll", "System.Collections.Generic", "List`1", ("_items", -1), ("_size", 4), ("_elementClass", 8));
		AddMethod(List, 0, "get_Count", 0, (self, a) => Box(Get<int>(self, "_size")));
		AddMethod(List, 0, "get_Item", 1, (self, a) => Result(ElementClass(self), Item(self, *(int*)a[0])));
		AddMethod(List, 0, "GetEnumerator", 0, (self, a) => { nint e = New(Enumerator); SetRef(e, "_list", self); Set(e, "_index", -1); return e; });

		Enumerator = DefineClass("mscorlib.dll", "System.Collections.Generic", "Enumerator", ("_list", -1), ("_index", 4));
		AddMethod(Enumerator, 0, "MoveNext", 0, (self, a) =>
		{
			Set(self, "_index", Get<int>(self, "_index") + 1);
			return Box(Get<int>(self, "_index") < Get<int>(GetRef(self, "_list"), "_size"));
		});
		AddMethod(Enumerator, 0, "get_Current", 0, (self, a) => { nint list = GetRef(self, "_list"); return Result(ElementClass(list), Item(list, Get<int>(self, "_index"))); });

		Dictionary = DefineClass("mscorlib.dll", "System.Collections.Generic", "Dictionary`2", ("_keys", -1), ("_values", -1), ("_keyClass", 8));
		AddMethod(Dictionary, 0, "get_Count", 0, (self, a) => Box(Count(GetRef(self, "_keys"))));
		AddMethod(Dictionary, 0, "get_Item", 1, (self, a) =>
		{
			int i = IndexOf(self, Stored(KeyClass(self), a[0]));
			return i >= 0 ? Item(GetRef(self, "_values"), i) : throw Throw("KeyNotFoundException", "The given key was not present in the dictionary.");
		});
	}

	static NativeClass ElementClass(nint list) => Class(Get<nint>(list, "_elementClass"));
	static NativeClass KeyClass(nint dict) => Class(Get<nint>(dict, "_keyClass"));

	/// <summary>What a collection keeps for an argument: a box of the data for value types, else the object.</summary>
	static nint Stored(NativeClass k, nint arg) => k != null && k.IsValueType ? Box(k, (void*)arg) : arg;

	/// <summary>A value-type element is handed out as a fresh box, so the caller can't change the stored one.</summary>
	static nint Result(NativeClass k, nint stored) => k != null && k.IsValueType && stored != 0 ? Box(k, (void*)Unbox(stored)) : stored;

	public static nint NewList(NativeClass element)
	{
		nint list = New(List);
		Set(list, "_elementClass", element?.Handle ?? 0);
		SetRef(list, "_items", NewArray(Mscorlib("System", "Object"), 4));
		return list;
	}

	public static int Count(nint list) => Get<int>(list, "_size");

	public static nint Item(nint list, int index)
		=> (uint)index < (uint)Count(list) ? ((nint*)ArrayData(GetRef(list, "_items")))[index] : throw Throw("ArgumentOutOfRangeException", "Index was out of range.");

	public static void Add(nint list, nint item)
	{
		nint items = GetRef(list, "_items");
		int size = Count(list);
		if (size == ArrayLength(items))
		{
			nint grown = NewArray(Mscorlib("System", "Object"), size * 2);
			System.Buffer.MemoryCopy((void*)ArrayData(items), (void*)ArrayData(grown), size * 8, size * 8);
			SetRef(list, "_items", items = grown);
		}
		((nint*)ArrayData(items))[size] = item;
		Set(list, "_size", size + 1);
	}

	public static nint NewDictionary(NativeClass key)
	{
		nint d = New(Dictionary);
		Set(d, "_keyClass", key.Handle);
		SetRef(d, "_keys", NewList(null));
		SetRef(d, "_values", NewList(null));
		return d;
	}

	static int IndexOf(nint dict, nint key)
	{
		nint keys = GetRef(dict, "_keys");
		for (int i = 0; i < Count(keys); i++)
			if (KeyEquals(Item(keys, i), key)) return i;
		return -1;
	}

	/// <summary>The value stored under a key (an object, or a box for a value-type key), or zero.</summary>
	public static nint Lookup(nint dict, nint key)
	{
		int i = IndexOf(dict, key);
		return i >= 0 ? Item(GetRef(dict, "_values"), i) : 0;
	}

	public static void Store(nint dict, nint key, nint value)
	{
		int i = IndexOf(dict, key);
		if (i >= 0) ((nint*)ArrayData(GetRef(GetRef(dict, "_values"), "_items")))[i] = value;
		else { Add(GetRef(dict, "_keys"), key); Add(GetRef(dict, "_values"), value); }
	}
}
