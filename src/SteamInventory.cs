using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Collections.Generic;
using Steamworks;
using SteamItem = Rust.Platform.Steam.SteamItem;

namespace Rust.Platform.Steam;

/// <summary>
/// Managed proxy over a native SteamInventory object; every member forwards to the native runtime
/// through method or field handles resolved once in the static constructor.
/// </summary>
public class SteamInventory : Il2CppSystem.Object
{
	private static readonly IntPtr NativeFieldInfoPtr__Value_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__Items_k__BackingField;

	private static readonly IntPtr NativeMethodInfoPtr_get_Value_Public_InventoryResult_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Items_Public_Virtual_Final_New_IReadOnlyList_1_IPlayerItem_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_InventoryResult_0;

	private static readonly IntPtr NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_BelongsTo_Public_Virtual_Final_New_Boolean_UInt64_0;

	private static readonly IntPtr NativeMethodInfoPtr_Serialize_Public_Virtual_Final_New_Il2CppStructArray_1_Byte_0;

	public unsafe Steamworks.InventoryResult Value
	{
		[CallerCount(7)]
		[CachedScanResults(RefRangeStart = 12198, RefRangeEnd = 12205, XrefRangeStart = 12198, XrefRangeEnd = 12205, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			// The native getter returns the struct boxed, so the result must be unboxed and copied
			// out; the returned value is a snapshot, not a view of the native field.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Value_Public_InventoryResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			// Checked before touching the return value, because on a native exception the returned
			// pointer is not a valid boxed struct.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(Steamworks.InventoryResult*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	public virtual unsafe Il2CppSystem.Collections.Generic.IReadOnlyList<IPlayerItem> Items
	{
		[CallerCount(7)]
		[CachedScanResults(RefRangeStart = 12189, RefRangeEnd = 12196, XrefRangeStart = 12189, XrefRangeEnd = 12196, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Items_Public_Virtual_Final_New_IReadOnlyList_1_IPlayerItem_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A zero pointer maps to null rather than to a wrapper around address zero, so callers
			// must null-check the list.
			return (intPtr == IntPtr.Zero) ? null : new Il2CppSystem.Collections.Generic.IReadOnlyList<IPlayerItem>(intPtr);
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444863, XrefRangeEnd = 444864, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe void Dispose()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		// The native return value is ignored; only the exception slot matters for a void method.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444866, XrefRangeEnd = 444867, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe Il2CppStructArray<byte> Serialize()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Serialize_Public_Virtual_Final_New_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// Null when the native method returns no array; otherwise the wrapper refers to native
		// memory rather than to a managed copy.
		return (intPtr == IntPtr.Zero) ? null : new Il2CppStructArray<byte>(intPtr);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor; the pointer must
	/// refer to a live instance of this class.
	/// </summary>
	public SteamInventory(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Reads and writes the struct in place at the field's runtime offset, bypassing the native
	/// getter; the offset is queried on every access.
	/// </summary>
	public unsafe Steamworks.InventoryResult _Value_k__BackingField
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Value_k__BackingField));
			return *(Steamworks.InventoryResult*)(void*)intPtr;
		}
		set
		{
			*(Steamworks.InventoryResult*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Value_k__BackingField)) = value;
		}
	}

	public unsafe Il2CppSystem.Collections.Generic.IReadOnlyList<IPlayerItem> _Items_k__BackingField
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Items_k__BackingField));
			IntPtr pointer = *(IntPtr*)(void*)intPtr;
			return (pointer == IntPtr.Zero) ? null : new Il2CppSystem.Collections.Generic.IReadOnlyList<IPlayerItem>(pointer);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The write barrier is required when storing an object reference into a native object,
			// so the collector sees the new reference; a raw pointer store would skip it.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Items_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// The class must be resolved and initialized before any field or method lookup, since every
	/// later lookup uses the class pointer set here.
	/// </summary>
	static SteamInventory()
	{
		Il2CppClassPointerStore<SteamInventory>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Platform.Steam.dll", "Rust.Platform.Steam", "SteamInventory");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SteamInventory>.NativeClassPtr);
		NativeFieldInfoPtr__Value_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamInventory>.NativeClassPtr, "<Value>k__BackingField");
		NativeFieldInfoPtr__Items_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamInventory>.NativeClassPtr, "<Items>k__BackingField");
		// Methods are looked up by metadata token rather than by name, so these tokens must match
		// the loaded assembly exactly.
		NativeMethodInfoPtr_get_Value_Public_InventoryResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamInventory>.NativeClassPtr, 100663308u);
		NativeMethodInfoPtr_get_Items_Public_Virtual_Final_New_IReadOnlyList_1_IPlayerItem_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamInventory>.NativeClassPtr, 100663309u);
		NativeMethodInfoPtr__ctor_Internal_Void_InventoryResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamInventory>.NativeClassPtr, 100663310u);
		NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamInventory>.NativeClassPtr, 100663311u);
		NativeMethodInfoPtr_BelongsTo_Public_Virtual_Final_New_Boolean_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamInventory>.NativeClassPtr, 100663312u);
		NativeMethodInfoPtr_Serialize_Public_Virtual_Final_New_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamInventory>.NativeClassPtr, 100663313u);
	}

	/// <summary>
	/// Proxy for the compiler-generated nested class that holds the cached lambda converting each
	/// InventoryItem into a SteamItem.
	/// </summary>
	[Serializable]
	[ObfuscatedName("Rust.Platform.Steam.SteamInventory/<>c")]
	public sealed class __c : Il2CppSystem.Object
	{
		private static readonly IntPtr NativeFieldInfoPtr___9;

		private static readonly IntPtr NativeFieldInfoPtr___9__6_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr___ctor_b__6_0_Internal_SteamItem_InventoryItem_0;

		[CallerCount(1273)]
		[CachedScanResults(RefRangeStart = 9046, RefRangeEnd = 10319, XrefRangeStart = 9046, XrefRangeEnd = 10319, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe __c()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
		{
			IntPtr exc;
			// Allocation in the chained constructor only reserves the object; this call runs the
			// native constructor on it.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444832, XrefRangeEnd = 444837, MetadataInitTokenRva = 36807680L, MetadataInitFlagRva = 47232362L)]
		public unsafe SteamItem __ctor_b__6_0(Steamworks.InventoryItem i)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			// Native invoke takes an array of argument pointers; a value-type argument is passed
			// as a pointer to its unboxed data, so one slot is enough.
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(i));
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr___ctor_b__6_0_Internal_SteamItem_InventoryItem_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return (intPtr2 == IntPtr.Zero) ? null : new SteamItem(intPtr2);
		}

		static __c()
		{
			// Resolved as a nested type of SteamInventory, so the outer class pointer must already
			// be set, which its static constructor ensures.
			Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SteamInventory>.NativeClassPtr, "<>c");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
			NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
			NativeFieldInfoPtr___9__6_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__6_0");
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663450u);
			NativeMethodInfoPtr___ctor_b__6_0_Internal_SteamItem_InventoryItem_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663451u);
		}

		public __c(IntPtr pointer)
			: base(pointer)
		{
		}

		public static unsafe SteamInventory.__c __9
		{
			get
			{
				IntPtr intPtr = default(IntPtr);
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &intPtr);
				return (intPtr == IntPtr.Zero) ? null : new SteamInventory.__c(intPtr);
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Static cache of the delegate; null until the native side first creates it.
		/// </summary>
		public static unsafe Il2CppSystem.Func<Steamworks.InventoryItem, Rust.Platform.Steam.SteamItem> __9__6_0
		{
			get
			{
				IntPtr intPtr = default(IntPtr);
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__6_0, &intPtr);
				return (intPtr == IntPtr.Zero) ? null : new Il2CppSystem.Func<Steamworks.InventoryItem, SteamItem>(intPtr);
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__6_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
	}
}
