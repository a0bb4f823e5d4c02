// Interop runtime replacement: the base of every wrapper, holding only the native object pointer.
using System;

namespace Il2CppInterop.Runtime.InteropTypes
{
	public class Il2CppObjectBase
	{
		public IntPtr Pointer { get; }

		/// <summary>
		/// Only the pointer is stored: the interop package's wrapper also takes a native GC handle
		/// on the object to keep it alive while wrapped, and this stub does not.
		/// </summary>
		public Il2CppObjectBase(IntPtr pointer) { Pointer = pointer; }
	}
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
	/// <summary>A native array of unmanaged elements, read in native memory.</summary>
	public unsafe class Il2CppStructArray<T> : Il2CppObjectBase, System.Collections.Generic.IEnumerable<T> where T : unmanaged
	{
		public Il2CppStructArray(IntPtr pointer) : base(pointer) { }

		public int Length => (int)*(long*)(Pointer + 24);

		public T this[int index] => (uint)index < (uint)Length ? ((T*)(Pointer + Host.NativeRuntime.ArrayDataOffset))[index] : throw new IndexOutOfRangeException();

		public System.Collections.Generic.IEnumerator<T> GetEnumerator()
		{
			for (int i = 0; i < Length; i++) yield return this[i];
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
	}
}

namespace Il2CppInterop.Common.Attributes
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
	public class CallerCountAttribute : Attribute
	{
		public CallerCountAttribute(int count) { }
	}

	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
	public class CachedScanResultsAttribute : Attribute
	{
		public long RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd, MetadataInitTokenRva, MetadataInitFlagRva;
	}

	[AttributeUsage(AttributeTargets.All)]
	public class ObfuscatedNameAttribute : Attribute
	{
		public ObfuscatedNameAttribute(string obfuscatedName) { }
	}
}
