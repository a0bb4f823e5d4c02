using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Rust.Platform.Steam;

/// <summary>
/// Managed proxy over a native SteamItem; each property calls the native getter and unboxes the
/// result.
/// </summary>
public class SteamItem : Il2CppSystem.Object
{
	private static readonly IntPtr NativeFieldInfoPtr_Value;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_InventoryItem_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_DefinitionId_Public_Virtual_Final_New_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Quantity_Public_Virtual_Final_New_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Acquired_Public_Virtual_Final_New_DateTimeOffset_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_WorkshopId_Public_Virtual_Final_New_UInt64_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_ItemShortName_Public_Virtual_Final_New_String_0;

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444867, XrefRangeEnd = 444869, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SteamItem(Steamworks.InventoryItem item)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SteamItem>.NativeClassPtr))
	{
		IntPtr exc;
		// Single argument slot holding a pointer to the unboxed InventoryItem data, as native
		// invoke expects for value-type parameters.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(item));
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_InventoryItem_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public virtual unsafe int DefinitionId
	{
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 33404, RefRangeEnd = 33405, XrefRangeStart = 33404, XrefRangeEnd = 33405, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DefinitionId_Public_Virtual_Final_New_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The boxed int is read directly from the unboxed pointer; a native exception is
			// raised first, so this read only happens on success.
			return *(int*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public virtual unsafe int Quantity
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Quantity_Public_Virtual_Final_New_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(int*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public virtual unsafe Il2CppSystem.DateTimeOffset Acquired
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444869, XrefRangeEnd = 444875, MetadataInitTokenRva = 36860220L, MetadataInitFlagRva = 47232363L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Acquired_Public_Virtual_Final_New_DateTimeOffset_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The struct is copied out of the box, so later changes on the native side are not
			// reflected.
			return *(Il2CppSystem.DateTimeOffset*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public virtual unsafe ulong WorkshopId
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444875, XrefRangeEnd = 444880, MetadataInitTokenRva = 36860276L, MetadataInitFlagRva = 47232364L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_WorkshopId_Public_Virtual_Final_New_UInt64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(ulong*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public virtual unsafe string ItemShortName
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444880, XrefRangeEnd = 444884, MetadataInitTokenRva = 36860228L, MetadataInitFlagRva = 47232365L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ItemShortName_Public_Virtual_Final_New_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Conversion yields a managed copy of the native string; a null native string gives
			// null.
			return IL2CPP.Il2CppStringToManaged(ptr);
		}
	}

	/// <summary>
	/// Resolves the class and its members once; tokens must match the loaded assembly or the
	/// lookups fail.
	/// </summary>
	static SteamItem()
	{
		Il2CppClassPointerStore<SteamItem>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Platform.Steam.dll", "Rust.Platform.Steam", "SteamItem");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SteamItem>.NativeClassPtr);
		NativeFieldInfoPtr_Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamItem>.NativeClassPtr, "Value");
		NativeMethodInfoPtr__ctor_Public_Void_InventoryItem_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItem>.NativeClassPtr, 100663314u);
		NativeMethodInfoPtr_get_DefinitionId_Public_Virtual_Final_New_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItem>.NativeClassPtr, 100663315u);
		NativeMethodInfoPtr_get_Quantity_Public_Virtual_Final_New_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItem>.NativeClassPtr, 100663316u);
		NativeMethodInfoPtr_get_Acquired_Public_Virtual_Final_New_DateTimeOffset_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItem>.NativeClassPtr, 100663317u);
		NativeMethodInfoPtr_get_WorkshopId_Public_Virtual_Final_New_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItem>.NativeClassPtr, 100663318u);
		NativeMethodInfoPtr_get_ItemShortName_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItem>.NativeClassPtr, 100663319u);
	}

	public SteamItem(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe Steamworks.InventoryItem Value
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Value));
			// Boxing copies the field's current bytes into a new native object, so the returned
			// struct does not alias the field; no setter is exposed.
			return new Steamworks.InventoryItem(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Steamworks.InventoryItem>.NativeClassPtr, intPtr));
		}
	}
}
