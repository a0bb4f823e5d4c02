/*
 * Wraps a native IL2CPP object of the runtime class SteamWorkshopContent, so managed code can read
 * its properties and call its methods. The static constructor runs once. It resolves and
 * initializes the native class, then looks up one field handle and fifteen method handles from it.
 * Every later member depends on those handles. Each getter and Download passes this wrapper's
 * native pointer to il2cpp_runtime_invoke with no arguments and turns any native exception into a
 * managed one. It then converts the returned pointer by unboxing a value type, converting a
 * string, or wrapping an object. The Item constructor allocates and constructs a new native
 * instance, while the IntPtr constructor only adopts an existing one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Steamworks.Ugc;

namespace Rust.Platform.Steam;

public class SteamWorkshopContent : Il2CppSystem.Object
{
	/// <summary>
	/// Handle to the native auto-property backing field. _Value_k__BackingField uses it to find the
	/// field's byte offset inside the object, without calling get_Value.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__Value_k__BackingField;

	/// <summary>
	/// This and the following method handles stay zero until the static constructor assigns them.
	/// Each member passes its own handle to il2cpp_runtime_invoke.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_Value_Public_Item_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_WorkshopId_Public_Virtual_Final_New_UInt64_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Title_Public_Virtual_Final_New_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Description_Public_Virtual_Final_New_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Tags_Public_Virtual_Final_New_IEnumerable_1_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Url_Public_Virtual_Final_New_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_PreviewImageUrl_Public_Virtual_Final_New_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_OwnerId_Public_Virtual_Final_New_UInt64_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Owner_Public_Virtual_Final_New_IPlayerInfo_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsInstalled_Public_Virtual_Final_New_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsDownloadPending_Public_Virtual_Final_New_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsDownloading_Public_Virtual_Final_New_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Directory_Public_Virtual_Final_New_String_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Item_0;

	private static readonly IntPtr NativeMethodInfoPtr_Download_Public_Virtual_Final_New_Boolean_0;

	/// <summary>
	/// Calls the native get_Value and wraps the returned pointer in a new Item. Unlike Tags and
	/// Owner, it does not compare the pointer with zero first.
	/// </summary>
	public unsafe Item Value
	{
		[CallerCount(0)]
		get
		{
			// This call only checks that the wrapper still holds a native pointer, throwing if it
			// does not. Its result is discarded, and the pointer is fetched again as the invoke
			// target.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The getter takes no parameters, so a null argument array is passed.
			IntPtr* param = null;
			IntPtr exc;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Value_Public_Item_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
			// A non-zero exception pointer is rethrown here as a managed exception before the
			// result is used. A failed native call therefore never reaches the conversion below.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new Item(intPtr);
		}
	}

	public unsafe virtual ulong WorkshopId
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* param = null;
			IntPtr exc;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_WorkshopId_Public_Virtual_Final_New_UInt64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The runtime returns value-type results boxed, so the ulong is read through the data
			// pointer that il2cpp_object_unbox gives for the box.
			return *(ulong*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	public unsafe virtual string Title
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* param = null;
			IntPtr exc;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Title_Public_Virtual_Final_New_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Converts the native string object into a managed string.
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}
	}

	public unsafe virtual string Description
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* param = null;
			IntPtr exc;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Description_Public_Virtual_Final_New_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}
	}

	public unsafe virtual Il2CppSystem.Collections.Generic.IEnumerable<string> Tags
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* param = null;
			IntPtr exc;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Tags_Public_Virtual_Final_New_IEnumerable_1_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A zero pointer becomes null. Any other pointer is wrapped as a native IEnumerable of
			// strings, so callers enumerate it through the IL2CPP collection interface.
			return (intPtr != IntPtr.Zero) ? new Il2CppSystem.Collections.Generic.IEnumerable<string>(intPtr) : null;
		}
	}

	public unsafe virtual string Url
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 445633, XrefRangeEnd = 445634, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* param = null;
			IntPtr exc;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Url_Public_Virtual_Final_New_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Like Title, the native string is converted into a managed string before it is
			// returned.
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}
	}

	public unsafe virtual string PreviewImageUrl
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* param = null;
			IntPtr exc;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_PreviewImageUrl_Public_Virtual_Final_New_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}
	}

	public unsafe virtual ulong OwnerId
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 445634, XrefRangeEnd = 445635, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* param = null;
			IntPtr exc;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_OwnerId_Public_Virtual_Final_New_UInt64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Read the same way as WorkshopId: the boxed ulong returned by the runtime is unboxed
			// and dereferenced.
			return *(ulong*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	public unsafe virtual IPlayerInfo Owner
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 445635, XrefRangeEnd = 445640, MetadataInitTokenRva = 36867860L, MetadataInitFlagRva = 47232432L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* param = null;
			IntPtr exc;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Owner_Public_Virtual_Final_New_IPlayerInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A zero pointer yields null rather than a wrapper around a zero pointer. A non-zero
			// pointer is wrapped in a new IPlayerInfo.
			return (intPtr != IntPtr.Zero) ? new IPlayerInfo(intPtr) : null;
		}
	}

	public unsafe virtual bool IsInstalled
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 445640, XrefRangeEnd = 445641, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* param = null;
			IntPtr exc;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsInstalled_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The boxed bool result is unboxed and read as a single byte.
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	public unsafe virtual bool IsDownloadPending
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 445641, XrefRangeEnd = 445642, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* param = null;
			IntPtr exc;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsDownloadPending_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Same unboxing as IsInstalled. The flag's value comes entirely from the native
			// getter.
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	public unsafe virtual bool IsDownloading
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 445642, XrefRangeEnd = 445643, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* param = null;
			IntPtr exc;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsDownloading_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Same unboxing as IsInstalled, returning the native getter's current answer on each
			// read.
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	public unsafe virtual string Directory
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 445643, XrefRangeEnd = 445644, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* param = null;
			IntPtr exc;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Directory_Public_Virtual_Final_New_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Returns the native string for the directory, converted to a managed string.
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}
	}

	/// <summary>
	/// Chains to the IntPtr constructor with a freshly allocated native object of this class. That
	/// object is not constructed until the native constructor below runs.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 445644, XrefRangeEnd = 445646, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SteamWorkshopContent(Item item)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SteamWorkshopContent>.NativeClassPtr))
	{
		// One argument slot. The native constructor takes Item by value, so the slot holds the
		// address of the item object's unboxed data rather than the object pointer. For example, a
		// boxed Item at address B puts il2cpp_object_unbox(B) into slot 0.
		IntPtr* param = stackalloc IntPtr[1];
		*param = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(item));
		IntPtr exc;
		// The native constructor returns nothing, so the invoke result is ignored and only the
		// exception is checked.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Item_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Invokes the native Download on this object and returns its unboxed bool. Native code alone
	/// decides what true means.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 445646, XrefRangeEnd = 445647, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe virtual bool Download()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* param = null;
		IntPtr exc;
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Download_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// Runs once before the type is first used. Order matters: the class pointer must be resolved
	/// and the class initialized before any handle is looked up from it.
	/// </summary>
	static SteamWorkshopContent()
	{
		// Finds the class by assembly file name, namespace and class name, and stores it in the
		// shared per-type pointer store.
		Il2CppClassPointerStore<SteamWorkshopContent>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Platform.Steam.dll", "Rust.Platform.Steam", "SteamWorkshopContent");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SteamWorkshopContent>.NativeClassPtr);
		// The field is looked up by its backing-field name, so the name must match the native
		// class exactly.
		NativeFieldInfoPtr__Value_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamWorkshopContent>.NativeClassPtr, "<Value>k__BackingField");
		// Each method is found by metadata token. Every constant must belong to the intended
		// method of the loaded class, or its getter would invoke a different native method.
		NativeMethodInfoPtr_get_Value_Public_Item_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamWorkshopContent>.NativeClassPtr, 100663434);
		NativeMethodInfoPtr_get_WorkshopId_Public_Virtual_Final_New_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamWorkshopContent>.NativeClassPtr, 100663435);
		NativeMethodInfoPtr_get_Title_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamWorkshopContent>.NativeClassPtr, 100663436);
		NativeMethodInfoPtr_get_Description_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamWorkshopContent>.NativeClassPtr, 100663437);
		NativeMethodInfoPtr_get_Tags_Public_Virtual_Final_New_IEnumerable_1_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamWorkshopContent>.NativeClassPtr, 100663438);
		NativeMethodInfoPtr_get_Url_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamWorkshopContent>.NativeClassPtr, 100663439);
		NativeMethodInfoPtr_get_PreviewImageUrl_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamWorkshopContent>.NativeClassPtr, 100663440);
		NativeMethodInfoPtr_get_OwnerId_Public_Virtual_Final_New_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamWorkshopContent>.NativeClassPtr, 100663441);
		NativeMethodInfoPtr_get_Owner_Public_Virtual_Final_New_IPlayerInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamWorkshopContent>.NativeClassPtr, 100663442);
		NativeMethodInfoPtr_get_IsInstalled_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamWorkshopContent>.NativeClassPtr, 100663443);
		NativeMethodInfoPtr_get_IsDownloadPending_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamWorkshopContent>.NativeClassPtr, 100663444);
		NativeMethodInfoPtr_get_IsDownloading_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamWorkshopContent>.NativeClassPtr, 100663445);
		NativeMethodInfoPtr_get_Directory_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamWorkshopContent>.NativeClassPtr, 100663446);
		// Handle for the native constructor that takes an Item, used by the managed Item
		// constructor above.
		NativeMethodInfoPtr__ctor_Public_Void_Item_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamWorkshopContent>.NativeClassPtr, 100663447);
		NativeMethodInfoPtr_Download_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamWorkshopContent>.NativeClassPtr, 100663448);
	}

	/// <summary>
	/// Adopts an existing native object without running any native constructor. The Item
	/// constructor also passes its newly allocated object through here.
	/// </summary>
	public SteamWorkshopContent(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Reads the backing field straight from native memory instead of calling get_Value. It then
	/// boxes the value found there into a new native Item object and wraps that object.
	/// </summary>
	public unsafe Item _Value_k__BackingField
	{
		get
		{
			// The field address is the object's address plus the field's offset. For example, an
			// object at address A with a field offset of 16 has its Item data starting at A + 16.
			IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Value_k__BackingField));
			// il2cpp_value_box takes the class of Item and the field address, and the resulting
			// native object is wrapped in a managed Item.
			return new Item(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Item>.NativeClassPtr, fieldPtr));
		}
	}
}
