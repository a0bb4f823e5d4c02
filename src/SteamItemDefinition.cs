/*
 * Lets managed code read a Steam inventory item definition held by a native IL2CPP object of class
 * Rust.Platform.Steam.SteamItemDefinition. Every public member takes the same path. It checks this
 * proxy's native pointer, packs any argument into a one-slot stackalloc array, calls
 * il2cpp_runtime_invoke with a method handle, rethrows any native exception, then unboxes or
 * rewraps the returned pointer. The method and field handles are static IntPtrs that only the
 * static constructor fills, by resolving the native class and looking members up by token or name,
 * so that constructor must run before any member is used. The nested class __c exposes two static
 * native fields and one ingredient-mapping method in the same way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using Steamworks;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;
namespace Rust.Platform.Steam;

/// <summary>
/// The item's state lives in native memory; this instance only refers to it through the pointer
/// handed to the Il2CppSystem.Object base.
/// </summary>
public class SteamItemDefinition : Il2CppSystem.Object
{
	/// <summary>
	/// Runs the native Value getter rather than reading memory. A zero return becomes null, and any
	/// other pointer is wrapped in a new InventoryDef proxy on each read, so two reads give
	/// distinct managed objects over one native object.
	/// </summary>
	public unsafe global::Steamworks.InventoryDef Value
	{
		[CallerCount(7)]
		[CachedScanResults(RefRangeStart = 12198, RefRangeEnd = 12205, XrefRangeStart = 12198, XrefRangeEnd = 12205, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// The result is discarded: this call exists only to check that this proxy has a native
			// object before the invoke below.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Value_Public_InventoryDef_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
			// Must come before the return pointer is examined. When the native getter throws, exc
			// is set and this rethrows it as a managed exception, so the pointer is never wrapped.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			global::Steamworks.InventoryDef result;
			if (intPtr2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new global::Steamworks.InventoryDef(intPtr2);
			}
			return result;
		}
	}

	/// <summary>
	/// Handle to the native auto-property backing field; _Value_k__BackingField uses it to get the
	/// field's byte offset inside the object.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__Value_k__BackingField;

	/// <summary>
	/// One handle per wrapped native member. Each stays zero until the static constructor assigns
	/// it, and each accessor below passes its handle to il2cpp_runtime_invoke.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_Value_Public_InventoryDef_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_InventoryDef_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_DefinitionId_Public_Virtual_Final_New_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Name_Public_Virtual_Final_New_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Description_Public_Virtual_Final_New_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Type_Public_Virtual_Final_New_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IconUrl_Public_Virtual_Final_New_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LocalPrice_Public_Virtual_Final_New_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LocalPriceFormatted_Public_Virtual_Final_New_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_PriceCategory_Public_Virtual_Final_New_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsGenerator_Public_Virtual_Final_New_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsMarketable_Public_Virtual_Final_New_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_ItemShortName_Public_Virtual_Final_New_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_WorkshopId_Public_Virtual_Final_New_UInt64_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_WorkshopDownload_Public_Virtual_Final_New_UInt64_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetRecipesContainingThis_Public_Virtual_Final_New_IEnumerable_1_PlayerItemRecipe_0;

	private static readonly IntPtr NativeMethodInfoPtr_SteamToPlatformRecipe_Private_Static_PlayerItemRecipe_InventoryRecipe_0;

	private static readonly IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_IPlayerItemDefinition_0;

	private static readonly IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;

	/// <summary>
	/// Creates a fresh native object. il2cpp_object_new allocates an instance of the resolved
	/// class, the pointer constructor binds this proxy to it, and only then is the native
	/// constructor invoked with value.
	/// </summary>
	[CallerCount(41)]
	[CachedScanResults(RefRangeStart = 20069, RefRangeEnd = 20110, XrefRangeStart = 20069, XrefRangeEnd = 20110, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SteamItemDefinition(global::Steamworks.InventoryDef value)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr))
	{
		IntPtr exc;
		// il2cpp_runtime_invoke takes a void** of argument pointers. A reference-type argument
		// goes in as its object pointer, and a null value goes in as zero because the non-NotNull
		// conversion is used.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_InventoryDef_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Native getters of value types return a boxed object. il2cpp_object_unbox gives the address
	/// of its payload, which is read as an int: a box holding 42 yields 42.
	/// </summary>
	public virtual unsafe int DefinitionId
	{
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444885, XrefRangeEnd = 444887, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DefinitionId_Public_Virtual_Final_New_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(int*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Il2CppStringToManaged turns the returned native string pointer into a System.String for the
	/// caller.
	/// </summary>
	public virtual unsafe string Name
	{
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444887, XrefRangeEnd = 444889, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Name_Public_Virtual_Final_New_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(intPtr2);
		}
	}

	public virtual unsafe string Description
	{
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444889, XrefRangeEnd = 444891, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Description_Public_Virtual_Final_New_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(intPtr2);
		}
	}

	/// <summary>
	/// Same string path as Name; the text is whatever the native getter returns, with no parsing
	/// here.
	/// </summary>
	public virtual unsafe string Type
	{
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444891, XrefRangeEnd = 444893, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Type_Public_Virtual_Final_New_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(intPtr2);
		}
	}

	public virtual unsafe string IconUrl
	{
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444893, XrefRangeEnd = 444895, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IconUrl_Public_Virtual_Final_New_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(intPtr2);
		}
	}

	/// <summary>
	/// Same unboxing as DefinitionId; the int is used exactly as the native getter computes it,
	/// with no scaling or conversion here.
	/// </summary>
	public virtual unsafe int LocalPrice
	{
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444895, XrefRangeEnd = 444897, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_LocalPrice_Public_Virtual_Final_New_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(int*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Text counterpart of LocalPrice; this proxy does no formatting of its own, it only converts
	/// the native string.
	/// </summary>
	public virtual unsafe string LocalPriceFormatted
	{
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444897, XrefRangeEnd = 444899, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_LocalPriceFormatted_Public_Virtual_Final_New_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(intPtr2);
		}
	}

	public virtual unsafe string PriceCategory
	{
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444899, XrefRangeEnd = 444901, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_PriceCategory_Public_Virtual_Final_New_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(intPtr2);
		}
	}

	/// <summary>
	/// A bool result is read as a single byte from the unboxed payload.
	/// </summary>
	public virtual unsafe bool IsGenerator
	{
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444901, XrefRangeEnd = 444903, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsGenerator_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public virtual unsafe bool IsMarketable
	{
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444903, XrefRangeEnd = 444905, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsMarketable_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public virtual unsafe string ItemShortName
	{
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444905, XrefRangeEnd = 444910, MetadataInitTokenRva = 36860124L, MetadataInitFlagRva = 47232366L)]
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ItemShortName_Public_Virtual_Final_New_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(intPtr2);
		}
	}

	/// <summary>
	/// The full 64-bit unsigned payload is read, so values above long.MaxValue come through
	/// unchanged.
	/// </summary>
	public virtual unsafe ulong WorkshopId
	{
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444910, XrefRangeEnd = 444915, MetadataInitTokenRva = 36860188L, MetadataInitFlagRva = 47232367L)]
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_WorkshopId_Public_Virtual_Final_New_UInt64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(ulong*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public virtual unsafe ulong WorkshopDownload
	{
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444915, XrefRangeEnd = 444920, MetadataInitTokenRva = 36860160L, MetadataInitFlagRva = 47232368L)]
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_WorkshopDownload_Public_Virtual_Final_New_UInt64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(ulong*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Returns null when the native method returns zero. Otherwise the native sequence is wrapped
	/// in an Il2CppSystem IEnumerable proxy, so callers consume it through IL2CPP types rather than
	/// a managed collection.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444920, XrefRangeEnd = 444930, MetadataInitTokenRva = 36860044L, MetadataInitFlagRva = 47232369L)]
	public virtual unsafe Il2CppSystem.Collections.Generic.IEnumerable<PlayerItemRecipe> GetRecipesContainingThis()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetRecipesContainingThis_Public_Virtual_Final_New_IEnumerable_1_PlayerItemRecipe_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		Il2CppSystem.Collections.Generic.IEnumerable<PlayerItemRecipe> result;
		if (intPtr2 == IntPtr.Zero)
		{
			result = null;
		}
		else
		{
			result = new Il2CppSystem.Collections.Generic.IEnumerable<PlayerItemRecipe>(intPtr2);
		}
		return result;
	}

	/// <summary>
	/// Static, so the invoke passes IntPtr.Zero as the instance.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444930, XrefRangeEnd = 444952, MetadataInitTokenRva = 36860096L, MetadataInitFlagRva = 47232370L)]
	public static unsafe PlayerItemRecipe SteamToPlatformRecipe(global::Steamworks.InventoryRecipe recipe)
	{
		IntPtr exc;
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(recipe));
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SteamToPlatformRecipe_Private_Static_PlayerItemRecipe_InventoryRecipe_0, IntPtr.Zero, (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return new PlayerItemRecipe(intPtr);
	}

	/// <summary>
	/// Invokes the fixed method handle directly, with no virtual lookup, so this overload always
	/// runs the method resolved in the static constructor.
	/// </summary>
	[CallerCount(0)]
	public unsafe virtual bool Equals(IPlayerItemDefinition other)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		// A null other reaches native code as a zero pointer, and the native method decides the
		// result.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(other);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_IPlayerItemDefinition_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// Unlike the overload above, the handle is first resolved through
	/// il2cpp_object_get_virtual_method against this object's native class, so a native override in
	/// a subclass is the one that runs.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444952, XrefRangeEnd = 444962, MetadataInitTokenRva = 36860036L, MetadataInitFlagRva = 47232371L)]
	public unsafe override bool Equals(Il2CppSystem.Object obj)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(obj);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// Uses the same virtual resolution as Equals(Object). Hash-based managed collections therefore
	/// see the native hash of the wrapped object, so two proxies over one native object, such as
	/// two reads of Value, hash alike.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444962, XrefRangeEnd = 444963, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override int GetHashCode()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(int*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
	}

	/// <summary>
	/// The order matters. The class pointer is resolved from assembly, namespace and class name,
	/// class init runs the native static initialisation, and only then are member handles looked up
	/// against that pointer.
	/// </summary>
	static SteamItemDefinition()
	{
		Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Platform.Steam.dll", "Rust.Platform.Steam", "SteamItemDefinition");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr);
		// The backing field is found by its exact native name, while each method handle below is
		// found by its metadata token within the same class.
		NativeFieldInfoPtr__Value_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, "<Value>k__BackingField");
		NativeMethodInfoPtr_get_Value_Public_InventoryDef_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663320);
		NativeMethodInfoPtr__ctor_Internal_Void_InventoryDef_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663321);
		NativeMethodInfoPtr_get_DefinitionId_Public_Virtual_Final_New_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663322);
		NativeMethodInfoPtr_get_Name_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663323);
		NativeMethodInfoPtr_get_Description_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663324);
		NativeMethodInfoPtr_get_Type_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663325);
		NativeMethodInfoPtr_get_IconUrl_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663326);
		NativeMethodInfoPtr_get_LocalPrice_Public_Virtual_Final_New_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663327);
		NativeMethodInfoPtr_get_LocalPriceFormatted_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663328);
		NativeMethodInfoPtr_get_PriceCategory_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663329);
		NativeMethodInfoPtr_get_IsGenerator_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663330);
		NativeMethodInfoPtr_get_IsMarketable_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663331);
		NativeMethodInfoPtr_get_ItemShortName_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663332);
		NativeMethodInfoPtr_get_WorkshopId_Public_Virtual_Final_New_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663333);
		NativeMethodInfoPtr_get_WorkshopDownload_Public_Virtual_Final_New_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663334);
		NativeMethodInfoPtr_GetRecipesContainingThis_Public_Virtual_Final_New_IEnumerable_1_PlayerItemRecipe_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663335);
		NativeMethodInfoPtr_SteamToPlatformRecipe_Private_Static_PlayerItemRecipe_InventoryRecipe_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663336);
		NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_IPlayerItemDefinition_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663337);
		NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663338);
		NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, 100663339);
	}

	/// <summary>
	/// Binds to an existing native object without allocating or running any constructor; the
	/// allocating constructor above reaches the base through this(...) in the same way.
	/// </summary>
	public SteamItemDefinition(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Reads and writes the native field directly and bypasses the native getter that Value
	/// invokes. The address is the object pointer plus the offset reported by
	/// il2cpp_field_get_offset.
	/// </summary>
	public unsafe global::Steamworks.InventoryDef _Value_k__BackingField
	{
		get
		{
			// The offset is added as a byte count, hence the byte* cast before the addition.
			IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Value_k__BackingField));
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			global::Steamworks.InventoryDef result;
			if (intPtr2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new global::Steamworks.InventoryDef(intPtr2);
			}
			return result;
		}
		[param: In]
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through il2cpp_gc_wbarrier_set_field rather than a raw pointer write,
			// so the garbage collector is told about the new reference; null is stored as zero.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Value_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Proxy for a nested native class. It has two static fields, an instance of itself and a Func,
	/// plus one method mapping a Steamworks ingredient to a PlayerItemRecipe.Ingredient.
	/// </summary>
	[Serializable]
	[ObfuscatedName("Rust.Platform.Steam.SteamItemDefinition/<>c")]
	public sealed class __c : Il2CppSystem.Object
	{
		private static readonly IntPtr NativeFieldInfoPtr___9;

		private static readonly IntPtr NativeFieldInfoPtr___9__31_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__SteamToPlatformRecipe_b__31_0_Internal_Ingredient_Ingredient_0;

		/// <summary>
		/// Static getters copy the field's pointer-sized value into a local through
		/// il2cpp_field_static_get_value; zero means the native field is unset and becomes null.
		/// </summary>
		public static unsafe __c __9
		{
			get
			{
				IntPtr intPtr;
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, (void*)(&intPtr));
				__c result;
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new __c(intPtr);
				}
				return result;
			}
			[param: In]
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Holds a native Func from Steamworks ingredient to PlayerItemRecipe.Ingredient; a null
		/// read means no delegate is stored in the native field.
		/// </summary>
		public static unsafe Il2CppSystem.Func<global::Steamworks.InventoryRecipe.Ingredient, PlayerItemRecipe.Ingredient> __9__31_0
		{
			get
			{
				IntPtr intPtr;
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__31_0, (void*)(&intPtr));
				Il2CppSystem.Func<global::Steamworks.InventoryRecipe.Ingredient, PlayerItemRecipe.Ingredient> result;
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new Il2CppSystem.Func<global::Steamworks.InventoryRecipe.Ingredient, PlayerItemRecipe.Ingredient>(intPtr);
				}
				return result;
			}
			[param: In]
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__31_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Follows the same allocate, bind, invoke order as SteamItemDefinition's allocating
		/// constructor, with no arguments.
		/// </summary>
		[CallerCount(1273)]
		[CachedScanResults(RefRangeStart = 9046, RefRangeEnd = 10319, XrefRangeStart = 9046, XrefRangeEnd = 10319, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe __c()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<global::Rust.Platform.Steam.SteamItemDefinition.__c>.NativeClassPtr))
		{
			IntPtr exc;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Both sides are value types. The argument is unboxed so its slot holds the struct's
		/// address.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444884, XrefRangeEnd = 444885, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe PlayerItemRecipe.Ingredient _SteamToPlatformRecipe_b__31_0(global::Steamworks.InventoryRecipe.Ingredient i)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(i));
			IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__SteamToPlatformRecipe_b__31_0_Internal_Ingredient_Ingredient_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The boxed result is unboxed and dereferenced, so the caller gets the Ingredient
			// struct by value.
			return *(PlayerItemRecipe.Ingredient*)(void*)IL2CPP.il2cpp_object_unbox(obj);
		}

		static __c()
		{
			// Resolved as a nested type of SteamItemDefinition's native class, so that class
			// pointer has to be set already when this runs.
			Il2CppClassPointerStore<global::Rust.Platform.Steam.SteamItemDefinition.__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SteamItemDefinition>.NativeClassPtr, "<>c");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<global::Rust.Platform.Steam.SteamItemDefinition.__c>.NativeClassPtr);
			NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::Rust.Platform.Steam.SteamItemDefinition.__c>.NativeClassPtr, "<>9");
			NativeFieldInfoPtr___9__31_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::Rust.Platform.Steam.SteamItemDefinition.__c>.NativeClassPtr, "<>9__31_0");
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::Rust.Platform.Steam.SteamItemDefinition.__c>.NativeClassPtr, 100663453);
			NativeMethodInfoPtr__SteamToPlatformRecipe_b__31_0_Internal_Ingredient_Ingredient_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::Rust.Platform.Steam.SteamItemDefinition.__c>.NativeClassPtr, 100663454);
		}

		/// <summary>
		/// Binds an existing native __c object, as the getter of __9 does for a non-zero field
		/// value.
		/// </summary>
		public __c(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}
