/*
 * Exposes a native IL2CPP object to managed code, covering a Steam server query with its query
 * set, its server list and an OnServerFound delegate. Each public method packs its arguments into
 * a pointer array on the stack and calls the native method with il2cpp_runtime_invoke. It then
 * turns any native exception into a managed one and wraps the returned pointer. The static
 * constructor resolves the class, field and method handles that every member depends on. The
 * _k__BackingField and OnServerFound properties skip the native methods and read or write the
 * object's memory directly at the field offsets.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Collections.Generic;

namespace Rust.Platform.Steam;

public partial class SteamServerQuery : Il2CppSystem.Object
{
	/// <summary>
	/// The native getter returns ServerQuerySet boxed, so the result is unboxed and dereferenced.
	/// The caller gets a copy of the struct, and editing that copy does not change the native
	/// object.
	/// </summary>
	public virtual unsafe ServerQuerySet QuerySet
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 64011, RefRangeEnd = 64014, XrefRangeStart = 64011, XrefRangeEnd = 64014, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// Checks that this wrapper points to a native object before anything is invoked. The
			// same pointer is fetched again for the call itself.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The argument array is null because the getter takes no parameters. Any exception
			// thrown natively comes back through exc instead of unwinding into managed code.
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_QuerySet_Public_Virtual_Final_New_ServerQuerySet_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			// Without this check a native failure would pass silently, and ptr would be unboxed as
			// if it were valid.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(ServerQuerySet*)(void*)IL2CPP.il2cpp_object_unbox(ptr);
		}
	}

	public unsafe Steamworks.ServerList.Base Query
	{
		[CallerCount(7)]
		[CachedScanResults(RefRangeStart = 12189, RefRangeEnd = 12196, XrefRangeStart = 12189, XrefRangeEnd = 12196, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Query_Public_Base_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A zero pointer becomes null. Otherwise a new managed wrapper is built over the
			// native object on every read.
			return (ptr == IntPtr.Zero) ? null : new Steamworks.ServerList.Base(ptr);
		}
		// A null value is passed as IntPtr.Zero, which clears the native reference instead of
		// failing.
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 12197, RefRangeEnd = 12198, XrefRangeStart = 12197, XrefRangeEnd = 12198, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// This is a one-slot argument array on the stack, because il2cpp_runtime_invoke takes
			// its arguments as an array of pointers.
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = (value != null) ? IL2CPP.Il2CppObjectBaseToPtr(value) : IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Query_Private_Void_Base_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	public virtual unsafe IReadOnlyList<ServerInfo> Servers
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Servers_Public_Virtual_Final_New_IReadOnlyList_1_ServerInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Each call makes a new IReadOnlyList wrapper. Two reads therefore give different
			// managed objects, so reference equality between them means nothing.
			return (ptr == IntPtr.Zero) ? null : new IReadOnlyList<ServerInfo>(ptr);
		}
	}

	/// <summary>
	/// The field handles are used only by the direct-memory properties at the end of the class, and
	/// the method handles by the invoking members.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__QuerySet_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__Query_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__Servers_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr_OnServerFound;

	private static readonly IntPtr NativeMethodInfoPtr_get_QuerySet_Public_Virtual_Final_New_ServerQuerySet_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Query_Public_Base_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Query_Private_Void_Base_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Servers_Public_Virtual_Final_New_IReadOnlyList_1_ServerInfo_0;

	private static readonly IntPtr NativeMethodInfoPtr_add_OnServerFound_Public_Virtual_Final_New_Void_Action_1_ServerInfo_0;

	private static readonly IntPtr NativeMethodInfoPtr_remove_OnServerFound_Public_Virtual_Final_New_Void_Action_1_ServerInfo_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_ServerQuerySet_Base_0;

	private static readonly IntPtr NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_AddFilter_Public_Virtual_Final_New_Void_String_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_RunQueryAsync_Public_Virtual_Final_New_Task_Double_0;

	/// <summary>
	/// Runs once, before any member is used. It finds the class by assembly, namespace and type
	/// name, then looks up fields by name and methods by metadata token.
	/// </summary>
	static SteamServerQuery()
	{
		Il2CppClassPointerStore<SteamServerQuery>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Platform.Steam.dll", "Rust.Platform.Steam", "SteamServerQuery");
		// The native class is initialised before its fields and methods are looked up, so its
		// static state is ready before any call.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SteamServerQuery>.NativeClassPtr);
		NativeFieldInfoPtr__QuerySet_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamServerQuery>.NativeClassPtr, "<QuerySet>k__BackingField");
		NativeFieldInfoPtr__Query_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamServerQuery>.NativeClassPtr, "<Query>k__BackingField");
		NativeFieldInfoPtr__Servers_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamServerQuery>.NativeClassPtr, "<Servers>k__BackingField");
		NativeFieldInfoPtr_OnServerFound = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamServerQuery>.NativeClassPtr, "OnServerFound");
		NativeMethodInfoPtr_get_QuerySet_Public_Virtual_Final_New_ServerQuerySet_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamServerQuery>.NativeClassPtr, 100663420);
		NativeMethodInfoPtr_get_Query_Public_Base_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamServerQuery>.NativeClassPtr, 100663421);
		NativeMethodInfoPtr_set_Query_Private_Void_Base_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamServerQuery>.NativeClassPtr, 100663422);
		NativeMethodInfoPtr_get_Servers_Public_Virtual_Final_New_IReadOnlyList_1_ServerInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamServerQuery>.NativeClassPtr, 100663423);
		NativeMethodInfoPtr_add_OnServerFound_Public_Virtual_Final_New_Void_Action_1_ServerInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamServerQuery>.NativeClassPtr, 100663424);
		NativeMethodInfoPtr_remove_OnServerFound_Public_Virtual_Final_New_Void_Action_1_ServerInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamServerQuery>.NativeClassPtr, 100663425);
		NativeMethodInfoPtr__ctor_Public_Void_ServerQuerySet_Base_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamServerQuery>.NativeClassPtr, 100663426);
		NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamServerQuery>.NativeClassPtr, 100663427);
		NativeMethodInfoPtr_AddFilter_Public_Virtual_Final_New_Void_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamServerQuery>.NativeClassPtr, 100663428);
		NativeMethodInfoPtr_RunQueryAsync_Public_Virtual_Final_New_Task_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamServerQuery>.NativeClassPtr, 100663429);
	}

	/// <summary>
	/// Wraps a native object that already exists at pointer. No new native instance is created.
	/// </summary>
	public SteamServerQuery(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Subscribes a native Action&lt;ServerInfo&gt; to the OnServerFound event through the native
	/// add method. A null value is sent as a zero pointer.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 445517, XrefRangeEnd = 445521, MetadataInitTokenRva = 36865160L, MetadataInitFlagRva = 47232423L)]
	[SpecialName]
	public virtual unsafe void add_OnServerFound(Il2CppSystem.Action<ServerInfo> value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = (value == null) ? IntPtr.Zero : IL2CPP.Il2CppObjectBaseToPtr(value);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_add_OnServerFound_Public_Virtual_Final_New_Void_Action_1_ServerInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Works like add_OnServerFound but calls the native remove method with the same single-pointer
	/// argument layout.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 445521, XrefRangeEnd = 445525, MetadataInitTokenRva = 36865200L, MetadataInitFlagRva = 47232424L)]
	[SpecialName]
	public virtual unsafe void remove_OnServerFound(Il2CppSystem.Action<ServerInfo> value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = (value == null) ? IntPtr.Zero : IL2CPP.Il2CppObjectBaseToPtr(value);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_remove_OnServerFound_Public_Virtual_Final_New_Void_Action_1_ServerInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Only forwards to the native Dispose. No managed resources are released here.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 445552, XrefRangeEnd = 445562, MetadataInitTokenRva = 36865112L, MetadataInitFlagRva = 47232426L)]
	public virtual unsafe void Dispose()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Both managed strings become native strings in a two-slot array. The slot order, key and then
	/// value, must match the native parameter order.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 445562, XrefRangeEnd = 445564, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe void AddFilter(string key, string value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* ptr = stackalloc IntPtr[2];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(key);
		ptr[1] = IL2CPP.ManagedStringToIl2Cpp(value);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AddFilter_Public_Virtual_Final_New_Void_String_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Reads and writes the ServerQuerySet struct in place without calling native methods. The
	/// address is the object pointer plus the field offset; for example, an offset of 0x10 from an
	/// object at 0x1000 gives 0x1010.
	/// </summary>
	public unsafe ServerQuerySet _QuerySet_k__BackingField
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__QuerySet_k__BackingField);
			return *(ServerQuerySet*)(void*)intPtr;
		}
		// The setter copies the struct's bytes straight into the field. Unlike the reference
		// fields below, it uses no write barrier, because the field holds a value and not an
		// object reference.
		set
		{
			*(ServerQuerySet*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__QuerySet_k__BackingField)) = value;
		}
	}

	/// <summary>
	/// The field holds a pointer to a native object. The getter loads that pointer and wraps it,
	/// and a stored zero becomes null.
	/// </summary>
	public unsafe Steamworks.ServerList.Base _Query_k__BackingField
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Query_k__BackingField);
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (intPtr2 == IntPtr.Zero) ? null : new Steamworks.ServerList.Base(intPtr2);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier so the collector sees the new reference.
			// A plain pointer store could leave the referenced object unaccounted for.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Query_k__BackingField), (value != null) ? IL2CPP.Il2CppObjectBaseToPtr(value) : IntPtr.Zero);
		}
	}

	/// <summary>
	/// Like _Query_k__BackingField, but the stored pointer is wrapped as
	/// IReadOnlyList&lt;ServerInfo&gt;.
	/// </summary>
	public unsafe IReadOnlyList<ServerInfo> _Servers_k__BackingField
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Servers_k__BackingField);
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (intPtr2 == IntPtr.Zero) ? null : new IReadOnlyList<ServerInfo>(intPtr2);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Servers_k__BackingField), (value != null) ? IL2CPP.Il2CppObjectBaseToPtr(value) : IntPtr.Zero);
		}
	}

	/// <summary>
	/// This is the raw delegate field that add_OnServerFound and remove_OnServerFound change.
	/// Setting it replaces the whole stored delegate, and with it every subscriber, at once.
	/// </summary>
	public unsafe Il2CppSystem.Action<ServerInfo> OnServerFound
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_OnServerFound);
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (intPtr2 == IntPtr.Zero) ? null : new Il2CppSystem.Action<ServerInfo>(intPtr2);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Same write-barrier store as the other reference fields. A null value clears the
			// field.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_OnServerFound), (value != null) ? IL2CPP.Il2CppObjectBaseToPtr(value) : IntPtr.Zero);
		}
	}
}
