/*
 * Wraps a native IL2CPP object of the game's SteamAuthTicket class so managed code can read its
 * fields and call its members. The static constructor resolves and initializes the native class,
 * then caches field handles by name and method handles by metadata token, and every other member
 * relies on those handles. Field properties read or write memory at a field's offset from the
 * object's native address. Token, Data, the ticket constructor and Dispose forward to native
 * methods through il2cpp_runtime_invoke and rethrow any native exception as a managed one.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using System;
using System.Runtime.CompilerServices;
using Steamworks;

namespace Rust.Platform.Steam;

public class SteamAuthTicket : Il2CppSystem.Object
{
	/// <summary>
	/// Field handles are resolved by name in the static constructor, and the accessors turn them
	/// into byte offsets inside the native object.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__ticket;

	private static readonly IntPtr NativeFieldInfoPtr__Token_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__Data_k__BackingField;

	/// <summary>
	/// Method handles are resolved by metadata token in the static constructor and passed to
	/// il2cpp_runtime_invoke.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_Token_Public_Virtual_Final_New_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Data_Public_Virtual_Final_New_Il2CppStructArray_1_Byte_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_AuthTicket_0;

	private static readonly IntPtr NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0;

	public unsafe AuthTicket _ticket
	{
		get
		{
			// The field's address is the object's native address plus the field offset; with an
			// offset of 16, the pointer stored 16 bytes past the object start is read.
			IntPtr fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ticket));
			IntPtr intPtr = *(IntPtr*)fieldPtr.ToPointer();
			// A zero pointer means the field holds no ticket, so null is returned instead of a
			// wrapper around address zero.
			return (intPtr == IntPtr.Zero) ? null : new AuthTicket(intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Reference fields are stored through the garbage collector's write barrier rather
			// than a raw write, so the collector sees the new reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr.ToPointer() + (ulong)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ticket)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe string _Token_k__BackingField
	{
		get
		{
			IntPtr fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Token_k__BackingField));
			// The native string in the field is converted to a managed string on every read.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldPtr.ToPointer());
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr.ToPointer() + (ulong)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Token_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe Il2CppStructArray<byte> _Data_k__BackingField
	{
		get
		{
			IntPtr fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Data_k__BackingField));
			IntPtr intPtr = *(IntPtr*)fieldPtr.ToPointer();
			// As with _ticket, an empty field yields null.
			return (intPtr == IntPtr.Zero) ? null : new Il2CppStructArray<byte>(intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr.ToPointer() + (ulong)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Data_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe virtual string Token
	{
		[CallerCount(7)]
		[CachedScanResults(RefRangeStart = 12189, RefRangeEnd = 12196, XrefRangeStart = 12189, XrefRangeEnd = 12196, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr exc = default(IntPtr);
			// Calls the native getter with no arguments; exc receives any native exception, which
			// is rethrown before the result is converted.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Token_Public_Virtual_Final_New_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(intPtr2);
		}
	}

	public unsafe virtual Il2CppStructArray<byte> Data
	{
		[CallerCount(0)]
		get
		{
			IntPtr exc = default(IntPtr);
			IntPtr intPtr1 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Data_Public_Virtual_Final_New_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A zero return from the native getter becomes null rather than a wrapped array.
			return (intPtr1 == IntPtr.Zero) ? null : new Il2CppStructArray<byte>(intPtr1);
		}
	}

	/// <summary>
	/// Allocates a new native object through the IntPtr constructor, then runs the native
	/// constructor on it with the ticket as its only argument.
	/// </summary>
	[CachedScanResults(RefRangeStart = 444828, RefRangeEnd = 444829, XrefRangeStart = 444810, XrefRangeEnd = 444828, MetadataInitTokenRva = 36854416L, MetadataInitFlagRva = 47232359L)]
	[CallerCount(1)]
	public unsafe SteamAuthTicket(AuthTicket ticket)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SteamAuthTicket>.NativeClassPtr))
	{
		// il2cpp_runtime_invoke takes its arguments as an array of pointers, so a one-element
		// stack array holds the ticket's native address.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(ticket);
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_AuthTicket_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 444829, XrefRangeEnd = 444830, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe virtual void Dispose()
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Runs once before any member is used, so the class, field and method handles are cached
	/// before any accessor needs them.
	/// </summary>
	static SteamAuthTicket()
	{
		Il2CppClassPointerStore<SteamAuthTicket>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Platform.Steam.dll", "Rust.Platform.Steam", "SteamAuthTicket");
		// The native class is initialized before field and method handles are looked up against
		// it.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SteamAuthTicket>.NativeClassPtr);
		NativeFieldInfoPtr__ticket = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamAuthTicket>.NativeClassPtr, "_ticket");
		NativeFieldInfoPtr__Token_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamAuthTicket>.NativeClassPtr, "<Token>k__BackingField");
		NativeFieldInfoPtr__Data_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SteamAuthTicket>.NativeClassPtr, "<Data>k__BackingField");
		NativeMethodInfoPtr_get_Token_Public_Virtual_Final_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamAuthTicket>.NativeClassPtr, 100663301);
		NativeMethodInfoPtr_get_Data_Public_Virtual_Final_New_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamAuthTicket>.NativeClassPtr, 100663302);
		NativeMethodInfoPtr__ctor_Internal_Void_AuthTicket_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamAuthTicket>.NativeClassPtr, 100663303);
		NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SteamAuthTicket>.NativeClassPtr, 100663304);
	}

	/// <summary>
	/// Wraps an existing native object at the given address without running the native constructor.
	/// </summary>
	public SteamAuthTicket(IntPtr pointer)
		: base(pointer)
	{
	}
}
