// Generated-proxy stand-ins for the game's generic collections that src/ names. Counts, items and
// enumeration are native calls on the collection object (see Host/Collections.cs).
using System;
using System.Collections;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Collections.Generic
{
	public class IEnumerable<T> : Il2CppSystem.Object, System.Collections.Generic.IEnumerable<T>
	{
		public IEnumerable(IntPtr pointer) : base(pointer) { }

		public System.Collections.Generic.IEnumerator<T> GetEnumerator()
		{
			var enumerator = NativeCall.Value<Il2CppSystem.Object>(this, "GetEnumerator");
			while (NativeCall.Value<bool>(enumerator, "MoveNext")) yield return NativeCall.Value<T>(enumerator, "get_Current");
		}

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class IReadOnlyList<T> : IEnumerable<T>
	{
		public IReadOnlyList(IntPtr pointer) : base(pointer) { }

		public int Count => NativeCall.Value<int>(this, "get_Count");

		public T this[int index] => NativeCall.Value<T>(this, "get_Item", NativeCall.Arg(index));
	}

	/// <summary>
	/// Here List derives from IReadOnlyList, so it enumerates directly, whereas generated proxies
	/// derive from the native base class (Object for List) and reach interfaces only by a cast.
	/// </summary>
	public class List<T> : IReadOnlyList<T>
	{
		static List() { Il2CppClassPointerStore<List<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections.Generic", "List`1"); }

		public List(IntPtr pointer) : base(pointer) { }
	}

	public class Dictionary<TKey, TValue> : Il2CppSystem.Object
	{
		static Dictionary() { Il2CppClassPointerStore<Dictionary<TKey, TValue>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections.Generic", "Dictionary`2"); }

		public Dictionary(IntPtr pointer) : base(pointer) { }

		public int Count => NativeCall.Value<int>(this, "get_Count");

		public TValue this[TKey key] => NativeCall.Value<TValue>(this, "get_Item", NativeCall.Arg(key));
	}
}
