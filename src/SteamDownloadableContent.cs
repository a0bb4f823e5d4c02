/*
 * Wraps a native IL2CPP object of the game's SteamDownloadableContent class. The static
 * constructor resolves and initializes the native class, then caches the AppId field handle by
 * name and method handles by metadata token. The accessors use those handles either to read and
 * write the int field in place or to call the native AppId and IsInstalled getters through
 * il2cpp_runtime_invoke.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using System;
using System.Runtime.CompilerServices;

namespace Rust.Platform.Steam;

public class SteamDownloadableContent : Il2CppSystem.Object
{
	private static readonly IntPtr NativeFieldInfoPtr__AppId_k__BackingField;

	private static readonly IntPtr NativeMethodInfoPtr_get_AppId_Public_Virtual_Final_New_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsInstalled_Public_Virtual_Final_New_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

	public unsafe int _AppId_k__BackingField
	{
		get
		{
			IntPtr fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__AppId_k__BackingField));
			// The int is read directly at the object's native address plus the field offset.
			return *(int*)fieldPtr.ToPointer();
		}
		// An int holds no reference, so the value is stored directly without a garbage collector
		// write barrier.
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__AppId_k__BackingField)) = value;
		}
	}

	public unsafe virtual int AppId
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 64011, RefRangeEnd = 64014, XrefRangeStart = 64011, XrefRangeEnd = 64014, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_AppId_Public_Virtual_Final_New_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// il2cpp_runtime_invoke returns value-type results boxed, so the box is unboxed and
			// its payload read as an int.
			return *(int*)(void*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public unsafe virtual bool IsInstalled
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444830, XrefRangeEnd = 444832, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsInstalled_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The result is unboxed as for AppId, with the payload read as a bool.
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	/// <summary>
	/// Runs once before the class is first used and fills the handles that the accessors depend on.
	/// The native class is initialized before its members are looked up.
	/// </summary>
	static SteamDownloadableContent()
	{
		Il2CppClassPointerStore<SteamDownloadableContent>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Platform.Steam.dll", "Rust.Platform.Steam", "SteamDownloadableContent");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SteamDownloadableContent>.NativeClassPtr);
		NativeFieldInfoPtr__AppId_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamDownloadableContent>.NativeClassPtr, "<AppId>k__BackingField");
		NativeMethodInfoPtr_get_AppId_Public_Virtual_Final_New_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamDownloadableContent>.NativeClassPtr, 100663305);
		NativeMethodInfoPtr_get_IsInstalled_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamDownloadableContent>.NativeClassPtr, 100663306);
		NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamDownloadableContent>.NativeClassPtr, 100663307);
	}

	/// <summary>
	/// Wraps an existing native object at the given address without running any native constructor.
	/// </summary>
	public SteamDownloadableContent(IntPtr pointer)
		: base(pointer)
	{
	}
}
