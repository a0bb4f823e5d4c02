/*
 * Exposes the native SteamPlatform class from Rust.Platform.Steam to managed code as a wrapper
 * around a raw native object pointer. A static constructor resolves the native class once and runs
 * its class initialization. It then stores handles for the class's fields, found by name, and for
 * its methods, found by metadata token, in static readonly fields. The _avatars and _dlcCache
 * properties use those field handles: the getter adds the field's byte offset to the object's
 * native address and wraps the pointer stored there, and the setter writes through the garbage
 * collector's write barrier. The constructor wraps an existing native object given by its address.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppSystem;
using Il2CppSystem.Collections.Generic;
using Il2CppSystem.IO;
using Il2CppSystem.Runtime.CompilerServices;
using Rust.Platform;
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace Rust.Platform.Steam;

public partial class SteamPlatform : Il2CppSystem.Object
{
	/// <summary>
	/// Handles to native field descriptors, one per named field, filled in by the static
	/// constructor and never reassigned afterwards, which static readonly enforces. They are opaque
	/// pointers. The accessors below only pass them to il2cpp_field_get_offset to learn where a
	/// field lives inside an object, so a handle resolved against the wrong field name would make
	/// an accessor read or write the wrong memory slot.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__avatars;
	private static readonly IntPtr NativeFieldInfoPtr__dlcCache;
	private static readonly IntPtr NativeFieldInfoPtr__workshopCache;
	private static readonly IntPtr NativeFieldInfoPtr__ItemDefinitions_k__BackingField;
	private static readonly IntPtr NativeFieldInfoPtr__Items_k__BackingField;
	private static readonly IntPtr NativeFieldInfoPtr_confiscatedLoop;
	private static readonly IntPtr NativeFieldInfoPtr__playerCache;
	private static readonly IntPtr NativeFieldInfoPtr__UserId_k__BackingField;
	private static readonly IntPtr NativeFieldInfoPtr__UserName_k__BackingField;
	private static readonly IntPtr NativeFieldInfoPtr__Country_k__BackingField;
	private static readonly IntPtr NativeFieldInfoPtr__Language_k__BackingField;
	private static readonly IntPtr NativeFieldInfoPtr__Version_k__BackingField;
	private static readonly IntPtr NativeFieldInfoPtr__Branch_k__BackingField;
	private static readonly IntPtr NativeFieldInfoPtr__achievements;
	private static readonly IntPtr NativeFieldInfoPtr__hooks;
	private static readonly IntPtr NativeFieldInfoPtr__initialized;
	/// <summary>
	/// Handles to native method descriptors, resolved by metadata token in the static constructor.
	/// Each name carries the member's name followed by parts of its signature, which keeps
	/// overloads apart in managed code. None of them is invoked by the code here; they are only
	/// resolved and stored.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_LoadAvatarFromSteamAsync_Private_Static_Void_UInt64_Texture2D_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetAvatarTexture_Public_Virtual_Final_New_Texture2D_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetDownloadableContent_Public_Virtual_Final_New_IDownloadableContent_Int32_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetWorkshopContent_Public_Virtual_Final_New_IWorkshopContent_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_ItemDefinitions_Public_Virtual_Final_New_IReadOnlyList_1_IPlayerItemDefinition_0;
	private static readonly IntPtr NativeMethodInfoPtr_set_ItemDefinitions_Private_Void_IReadOnlyList_1_IPlayerItemDefinition_0;
	private static readonly IntPtr NativeMethodInfoPtr_RefreshItemDefinitions_Public_Virtual_Final_New_Void_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetItemDefinition_Public_Virtual_Final_New_IPlayerItemDefinition_Int32_0;
	private static readonly IntPtr NativeMethodInfoPtr_OnDefinitionsUpdated_Private_Void_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Items_Public_Virtual_Final_New_IReadOnlyList_1_IPlayerItem_0;
	private static readonly IntPtr NativeMethodInfoPtr_set_Items_Private_Void_IReadOnlyList_1_IPlayerItem_0;
	private static readonly IntPtr NativeMethodInfoPtr_RefreshItems_Public_Virtual_Final_New_Void_0;
	private static readonly IntPtr NativeMethodInfoPtr_RefreshAndGetItems_Public_Virtual_Final_New_Task_1_IPlayerInventory_0;
	private static readonly IntPtr NativeMethodInfoPtr_CraftItem_Public_Virtual_Final_New_Task_1_IPlayerInventory_IEnumerable_1_IPlayerItem_IPlayerItemDefinition_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetItemDefinitionsWithPrices_Public_Virtual_Final_New_Task_1_List_1_IPlayerItemDefinition_0;
	private static readonly IntPtr NativeMethodInfoPtr_FormatPrice_Public_Virtual_Final_New_String_Int32_0;
	private static readonly IntPtr NativeMethodInfoPtr_OnInventoryUpdated_Private_Void_InventoryResult_0;
	private static readonly IntPtr NativeMethodInfoPtr_ConfiscatedItems_Private_Void_0;
	private static readonly IntPtr NativeMethodInfoPtr_InventoryDropAsync_Private_Task_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_UserId_Public_Virtual_Final_New_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_set_UserId_Private_Void_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_UserName_Public_Virtual_Final_New_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_set_UserName_Private_Void_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Country_Public_Virtual_Final_New_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_set_Country_Private_Void_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Language_Public_Virtual_Final_New_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_set_Language_Private_Void_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Version_Public_Virtual_Final_New_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_set_Version_Private_Void_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Branch_Public_Virtual_Final_New_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_set_Branch_Private_Void_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetAuthSessionTicket_Public_Virtual_Final_New_IAuthTicket_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetAuthSessionTicketAsync_Public_Virtual_Final_New_Task_1_IAuthTicket_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Friends_Public_Virtual_Final_New_IEnumerable_1_IPlayerInfo_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetPlayerInformation_Public_Virtual_Final_New_IPlayerInfo_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetPlayerInformationAsync_Public_Virtual_Final_New_Task_1_IPlayerInfo_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetOrAddPlayer_Private_SteamPlayer_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_ClearRichPresence_Public_Virtual_Final_New_Void_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetRichPresence_Public_Virtual_Final_New_String_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_SetRichPresence_Public_Virtual_Final_New_Void_String_String_0;
	/// <summary>
	/// Two overloads of the same native method get separate handles. Their suffixes differ by
	/// parameter type (a ServerQuerySet versus a sequence of strings), and each is bound to its own
	/// token in the static constructor.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_CreateServerQuery_Public_Virtual_Final_New_IServerQuery_ServerQuerySet_0;
	private static readonly IntPtr NativeMethodInfoPtr_CreateServerQuery_Public_Virtual_Final_New_IServerQuery_IEnumerable_1_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_AddServerToHistory_Public_Virtual_Final_New_Void_ServerInfo_0;
	private static readonly IntPtr NativeMethodInfoPtr_RemoveServerFromHistory_Public_Virtual_Final_New_Void_ServerInfo_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_FavoriteServers_Public_Virtual_Final_New_IReadOnlyList_1_ServerInfo_0;
	private static readonly IntPtr NativeMethodInfoPtr_AddServerToFavorites_Public_Virtual_Final_New_Void_ServerInfo_0;
	private static readonly IntPtr NativeMethodInfoPtr_RemoveServerFromFavorites_Public_Virtual_Final_New_Void_ServerInfo_0;
	private static readonly IntPtr NativeMethodInfoPtr_ToPlatformServer_Internal_Static_ServerInfo_ServerInfo_0;
	private static readonly IntPtr NativeMethodInfoPtr_ToSteamServer_Internal_Static_ServerInfo_ServerInfo_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetAchievement_Public_Virtual_Final_New_IAchievement_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_RequestCurrentStats_Public_Virtual_Final_New_Void_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetGlobalStatInt_Public_Virtual_Final_New_Int64_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetPlayerStatInt_Public_Virtual_Final_New_Int64_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_SetPlayerStatInt_Public_Virtual_Final_New_Void_String_Int64_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetGlobalStatFloat_Public_Virtual_Final_New_Double_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetPlayerStatFloat_Public_Virtual_Final_New_Double_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_SetPlayerStatFloat_Public_Virtual_Final_New_Void_String_Double_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_OptimalSampleRate_Public_Virtual_Final_New_UInt32_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_VoiceRecord_Public_Virtual_Final_New_Boolean_0;
	private static readonly IntPtr NativeMethodInfoPtr_set_VoiceRecord_Public_Virtual_Final_New_Void_Boolean_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_HasVoiceData_Public_Virtual_Final_New_Boolean_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetCompressedVoiceData_Public_Virtual_Final_New_Il2CppStructArray_1_Byte_0;
	private static readonly IntPtr NativeMethodInfoPtr_DecompressVoiceData_Public_Virtual_Final_New_Int32_Il2CppStructArray_1_Byte_MemoryStream_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_IsValid_Public_Virtual_Final_New_Boolean_0;
	private static readonly IntPtr NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Boolean_IPlatformHooks_0;
	private static readonly IntPtr NativeMethodInfoPtr_Shutdown_Public_Virtual_Final_New_Void_0;
	private static readonly IntPtr NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_0;
	private static readonly IntPtr NativeMethodInfoPtr_RemapAuthResponse_Private_Static_AuthResponse_AuthResponse_0;
	private static readonly IntPtr NativeMethodInfoPtr_DebugPrintSteamCallback_Private_Static_Void_CallbackType_String_Boolean_0;
	/// <summary>
	/// Handle for the native instance constructor, kept apart from the managed constructor at the
	/// end of the class, which takes an existing pointer and does not call through this handle.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	/// <summary>
	/// Resolved by token like the others even though its name does not follow the public-member
	/// pattern. The token is the only link between this field and the native method it refers to.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__get_Friends_b__55_0_Private_SteamPlayer_Friend_0;

	/// <summary>
	/// Reads and writes the native _avatars field directly in the object's memory, without calling
	/// any native getter or setter. Non-null values come back as AvatarCache wrappers around the
	/// stored pointer, and assigning null clears the native field.
	/// </summary>
	public unsafe AvatarCache _avatars
	{
		get
		{
			// The slot address is the object's native base address plus the field's byte offset.
			// For example, a base of 0x2000 and an offset of 0x18 reads the pointer-sized value at
			// 0x2018. The NotNull conversion is used because adding an offset to a zero base would
			// read an arbitrary low address instead of a field.
			nint pointer = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SteamPlatform.NativeFieldInfoPtr__avatars));
			// A zero slot means the native field holds no reference, so the getter returns null
			// rather than a wrapper over address zero.
			if (pointer != 0)
			{
				// A new wrapper is built on every read. Two reads of an unchanged field therefore
				// give distinct managed objects over the same native pointer, so compare them by
				// pointer, not by reference.
				return new AvatarCache(pointer);
			}
			return null;
		}
		// Stores through il2cpp_gc_wbarrier_set_field instead of a plain memory write, so the
		// native garbage collector is told about the new reference. A raw store could leave the
		// referenced object unseen by the collector and freed while the field still points at it.
		set
		{
			// The same base address serves both as the object the barrier marks and as the start
			// from which the field address is computed.
			nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The value goes through the plain conversion, not the NotNull one, so assigning null
			// stores zero and a later read of the property returns null.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(SteamPlatform.NativeFieldInfoPtr__avatars), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Follows the same rules as _avatars, but the slot holds a native dictionary keyed by int with
	/// SteamDownloadableContent values. Lookups and changes made through the returned wrapper act
	/// on that native dictionary itself.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.Dictionary<int, SteamDownloadableContent> _dlcCache
	{
		get
		{
			// The field offset is asked of the runtime on every access rather than cached, so each
			// read costs one offset query plus one pointer-sized load.
			nint pointer = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SteamPlatform.NativeFieldInfoPtr__dlcCache));
			if (pointer != 0)
			{
				// As with _avatars, each read creates a fresh wrapper. All wrappers share the one
				// native dictionary, so an entry added through one is visible through another.
				return new Il2CppSystem.Collections.Generic.Dictionary<int, SteamDownloadableContent>(pointer);
			}
			return null;
		}
		set
		{
			nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Writing null here clears the native field to zero; writing a dictionary replaces the
			// reference without copying its entries.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(SteamPlatform.NativeFieldInfoPtr__dlcCache), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Runs once, before the first use of any static member or any instance, so every handle above
	/// is filled before a property accessor reads one.
	/// </summary>
	static SteamPlatform()
	{
		// Finds the native class by assembly file name, namespace and class name, and records it
		// in the per-type pointer store that interop code reads for SteamPlatform. Every lookup
		// that follows takes this class pointer, so this step must come first.
		Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Platform.Steam.dll", "Rust.Platform.Steam", "SteamPlatform");
		// Runs the native class's own static initialization before any field or method handle is
		// resolved, so native static state is ready by the time instances are touched.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr);
		// Field handles are looked up by name, so each string must match the native field name
		// exactly. This includes the bracketed names of the form <Name>k__BackingField that back
		// properties such as UserId and Branch.
		SteamPlatform.NativeFieldInfoPtr__avatars = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "_avatars");
		SteamPlatform.NativeFieldInfoPtr__dlcCache = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "_dlcCache");
		SteamPlatform.NativeFieldInfoPtr__workshopCache = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "_workshopCache");
		SteamPlatform.NativeFieldInfoPtr__ItemDefinitions_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "<ItemDefinitions>k__BackingField");
		SteamPlatform.NativeFieldInfoPtr__Items_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "<Items>k__BackingField");
		SteamPlatform.NativeFieldInfoPtr_confiscatedLoop = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "confiscatedLoop");
		SteamPlatform.NativeFieldInfoPtr__playerCache = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "_playerCache");
		SteamPlatform.NativeFieldInfoPtr__UserId_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "<UserId>k__BackingField");
		SteamPlatform.NativeFieldInfoPtr__UserName_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "<UserName>k__BackingField");
		SteamPlatform.NativeFieldInfoPtr__Country_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "<Country>k__BackingField");
		SteamPlatform.NativeFieldInfoPtr__Language_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "<Language>k__BackingField");
		SteamPlatform.NativeFieldInfoPtr__Version_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "<Version>k__BackingField");
		SteamPlatform.NativeFieldInfoPtr__Branch_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "<Branch>k__BackingField");
		SteamPlatform.NativeFieldInfoPtr__achievements = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "_achievements");
		SteamPlatform.NativeFieldInfoPtr__hooks = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "_hooks");
		SteamPlatform.NativeFieldInfoPtr__initialized = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, "_initialized");
		// Method handles are looked up by metadata token rather than by name, which avoids
		// ambiguity between overloads. Each token is bound to the field whose name describes the
		// method. Changing a token or pairing it with another field would attach a different
		// native method to that handle.
		SteamPlatform.NativeMethodInfoPtr_LoadAvatarFromSteamAsync_Private_Static_Void_UInt64_Texture2D_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663340);
		SteamPlatform.NativeMethodInfoPtr_GetAvatarTexture_Public_Virtual_Final_New_Texture2D_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663341);
		SteamPlatform.NativeMethodInfoPtr_GetDownloadableContent_Public_Virtual_Final_New_IDownloadableContent_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663342);
		SteamPlatform.NativeMethodInfoPtr_GetWorkshopContent_Public_Virtual_Final_New_IWorkshopContent_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663343);
		SteamPlatform.NativeMethodInfoPtr_get_ItemDefinitions_Public_Virtual_Final_New_IReadOnlyList_1_IPlayerItemDefinition_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663344);
		SteamPlatform.NativeMethodInfoPtr_set_ItemDefinitions_Private_Void_IReadOnlyList_1_IPlayerItemDefinition_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663345);
		SteamPlatform.NativeMethodInfoPtr_RefreshItemDefinitions_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663346);
		SteamPlatform.NativeMethodInfoPtr_GetItemDefinition_Public_Virtual_Final_New_IPlayerItemDefinition_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663347);
		SteamPlatform.NativeMethodInfoPtr_OnDefinitionsUpdated_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663348);
		SteamPlatform.NativeMethodInfoPtr_get_Items_Public_Virtual_Final_New_IReadOnlyList_1_IPlayerItem_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663349);
		SteamPlatform.NativeMethodInfoPtr_set_Items_Private_Void_IReadOnlyList_1_IPlayerItem_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663350);
		SteamPlatform.NativeMethodInfoPtr_RefreshItems_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663351);
		SteamPlatform.NativeMethodInfoPtr_RefreshAndGetItems_Public_Virtual_Final_New_Task_1_IPlayerInventory_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663352);
		SteamPlatform.NativeMethodInfoPtr_CraftItem_Public_Virtual_Final_New_Task_1_IPlayerInventory_IEnumerable_1_IPlayerItem_IPlayerItemDefinition_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663353);
		SteamPlatform.NativeMethodInfoPtr_GetItemDefinitionsWithPrices_Public_Virtual_Final_New_Task_1_List_1_IPlayerItemDefinition_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663354);
		SteamPlatform.NativeMethodInfoPtr_FormatPrice_Public_Virtual_Final_New_String_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663355);
		SteamPlatform.NativeMethodInfoPtr_OnInventoryUpdated_Private_Void_InventoryResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663356);
		SteamPlatform.NativeMethodInfoPtr_ConfiscatedItems_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663357);
		SteamPlatform.NativeMethodInfoPtr_InventoryDropAsync_Private_Task_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663358);
		SteamPlatform.NativeMethodInfoPtr_get_UserId_Public_Virtual_Final_New_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663359);
		SteamPlatform.NativeMethodInfoPtr_set_UserId_Private_Void_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663360);
		SteamPlatform.NativeMethodInfoPtr_get_UserName_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663361);
		SteamPlatform.NativeMethodInfoPtr_set_UserName_Private_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663362);
		SteamPlatform.NativeMethodInfoPtr_get_Country_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663363);
		SteamPlatform.NativeMethodInfoPtr_set_Country_Private_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663364);
		SteamPlatform.NativeMethodInfoPtr_get_Language_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663365);
		SteamPlatform.NativeMethodInfoPtr_set_Language_Private_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663366);
		SteamPlatform.NativeMethodInfoPtr_get_Version_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663367);
		SteamPlatform.NativeMethodInfoPtr_set_Version_Private_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663368);
		SteamPlatform.NativeMethodInfoPtr_get_Branch_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663369);
		SteamPlatform.NativeMethodInfoPtr_set_Branch_Private_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663370);
		SteamPlatform.NativeMethodInfoPtr_GetAuthSessionTicket_Public_Virtual_Final_New_IAuthTicket_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663371);
		SteamPlatform.NativeMethodInfoPtr_GetAuthSessionTicketAsync_Public_Virtual_Final_New_Task_1_IAuthTicket_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663372);
		SteamPlatform.NativeMethodInfoPtr_get_Friends_Public_Virtual_Final_New_IEnumerable_1_IPlayerInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663373);
		SteamPlatform.NativeMethodInfoPtr_GetPlayerInformation_Public_Virtual_Final_New_IPlayerInfo_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663374);
		SteamPlatform.NativeMethodInfoPtr_GetPlayerInformationAsync_Public_Virtual_Final_New_Task_1_IPlayerInfo_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663375);
		SteamPlatform.NativeMethodInfoPtr_GetOrAddPlayer_Private_SteamPlayer_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663376);
		SteamPlatform.NativeMethodInfoPtr_ClearRichPresence_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663377);
		SteamPlatform.NativeMethodInfoPtr_GetRichPresence_Public_Virtual_Final_New_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663378);
		SteamPlatform.NativeMethodInfoPtr_SetRichPresence_Public_Virtual_Final_New_Void_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663379);
		// The two CreateServerQuery overloads share a name and differ here only by token. Swapping
		// them would give each handle the overload that expects the other argument type.
		SteamPlatform.NativeMethodInfoPtr_CreateServerQuery_Public_Virtual_Final_New_IServerQuery_ServerQuerySet_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663380);
		SteamPlatform.NativeMethodInfoPtr_CreateServerQuery_Public_Virtual_Final_New_IServerQuery_IEnumerable_1_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663381);
		SteamPlatform.NativeMethodInfoPtr_AddServerToHistory_Public_Virtual_Final_New_Void_ServerInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663382);
		SteamPlatform.NativeMethodInfoPtr_RemoveServerFromHistory_Public_Virtual_Final_New_Void_ServerInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663383);
		SteamPlatform.NativeMethodInfoPtr_get_FavoriteServers_Public_Virtual_Final_New_IReadOnlyList_1_ServerInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663384);
		SteamPlatform.NativeMethodInfoPtr_AddServerToFavorites_Public_Virtual_Final_New_Void_ServerInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663385);
		SteamPlatform.NativeMethodInfoPtr_RemoveServerFromFavorites_Public_Virtual_Final_New_Void_ServerInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663386);
		SteamPlatform.NativeMethodInfoPtr_ToPlatformServer_Internal_Static_ServerInfo_ServerInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663387);
		SteamPlatform.NativeMethodInfoPtr_ToSteamServer_Internal_Static_ServerInfo_ServerInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663388);
		SteamPlatform.NativeMethodInfoPtr_GetAchievement_Public_Virtual_Final_New_IAchievement_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663389);
		SteamPlatform.NativeMethodInfoPtr_RequestCurrentStats_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663390);
		SteamPlatform.NativeMethodInfoPtr_GetGlobalStatInt_Public_Virtual_Final_New_Int64_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663391);
		SteamPlatform.NativeMethodInfoPtr_GetPlayerStatInt_Public_Virtual_Final_New_Int64_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663392);
		SteamPlatform.NativeMethodInfoPtr_SetPlayerStatInt_Public_Virtual_Final_New_Void_String_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663393);
		SteamPlatform.NativeMethodInfoPtr_GetGlobalStatFloat_Public_Virtual_Final_New_Double_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663394);
		SteamPlatform.NativeMethodInfoPtr_GetPlayerStatFloat_Public_Virtual_Final_New_Double_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663395);
		SteamPlatform.NativeMethodInfoPtr_SetPlayerStatFloat_Public_Virtual_Final_New_Void_String_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663396);
		SteamPlatform.NativeMethodInfoPtr_get_OptimalSampleRate_Public_Virtual_Final_New_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663397);
		SteamPlatform.NativeMethodInfoPtr_get_VoiceRecord_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663398);
		SteamPlatform.NativeMethodInfoPtr_set_VoiceRecord_Public_Virtual_Final_New_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663399);
		SteamPlatform.NativeMethodInfoPtr_get_HasVoiceData_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663400);
		SteamPlatform.NativeMethodInfoPtr_GetCompressedVoiceData_Public_Virtual_Final_New_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663401);
		SteamPlatform.NativeMethodInfoPtr_DecompressVoiceData_Public_Virtual_Final_New_Int32_Il2CppStructArray_1_Byte_MemoryStream_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663402);
		SteamPlatform.NativeMethodInfoPtr_get_IsValid_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663403);
		SteamPlatform.NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Boolean_IPlatformHooks_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663404);
		SteamPlatform.NativeMethodInfoPtr_Shutdown_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663405);
		SteamPlatform.NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663406);
		SteamPlatform.NativeMethodInfoPtr_RemapAuthResponse_Private_Static_AuthResponse_AuthResponse_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663407);
		SteamPlatform.NativeMethodInfoPtr_DebugPrintSteamCallback_Private_Static_Void_CallbackType_String_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663408);
		// The constructor handle is stored like the rest. The managed constructor that follows
		// does not use it.
		SteamPlatform.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663409);
		SteamPlatform.NativeMethodInfoPtr__get_Friends_b__55_0_Private_SteamPlayer_Friend_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr, 100663410);
	}

	/// <summary>
	/// Wraps an existing native SteamPlatform object at the given address, and the empty body adds
	/// nothing beyond the base wrapper constructor. No native constructor runs here, so the native
	/// object's fields hold whatever its own construction left in them.
	/// </summary>
	public SteamPlatform(nint pointer)
		: base(pointer)
	{
	}
}
