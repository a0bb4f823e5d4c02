/*
 * Exposes a platform object that lives in the IL2CPP runtime to managed code, forwarding stat
 * lookups, voice capture and decoding, and lifecycle calls to its native implementation. Every
 * member follows one pattern: check that the wrapper points at a native object, pack the arguments
 * as native pointers, and call il2cpp_runtime_invoke with a method-info pointer held on the class.
 * It then rethrows any native exception and unboxes or wraps the result. No managed state is kept
 * beyond the native object pointer, so all behaviour, including any required call order, lives on
 * the native side.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.IO;

namespace Rust.Platform.Steam;

public partial class SteamPlatform : Il2CppSystem.Object
{
	/// <summary>
	/// Reads a global integer stat by key; the managed key is converted to a native string and
	/// passed as the only argument.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0u, RefRangeEnd = 0u, XrefRangeStart = 445277u, XrefRangeEnd = 445279u, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe long GetGlobalStatInt(string key)
	{
		// The result is discarded. The call only makes the method fail early, before any argument
		// is built, when this wrapper has no native object.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		System.IntPtr exc = default(System.IntPtr);
		// The buffer holds one pointer slot per parameter, in signature order. Because it is
		// stackalloc'd, it stays valid for the duration of the invoke.
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.ManagedStringToIl2Cpp(key);
		// Any exception raised natively is handed back through exc rather than crossing the
		// boundary directly.
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(SteamPlatform.NativeMethodInfoPtr_GetGlobalStatInt_Public_Virtual_Final_New_Int64_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
		// This must run before the unbox, because after a native exception the returned pointer is
		// not a usable boxed value.
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// Value-type results come back boxed, so the payload is read through the unboxed pointer
		// as a 64-bit integer.
		return *(long*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
	}

	/// <summary>
	/// Uses the same marshalling as the global integer lookup, but targets the per-player
	/// method-info pointer.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0u, RefRangeEnd = 0u, XrefRangeStart = 445279u, XrefRangeEnd = 445280u, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe long GetPlayerStatInt(string key)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		System.IntPtr exc = default(System.IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.ManagedStringToIl2Cpp(key);
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(SteamPlatform.NativeMethodInfoPtr_GetPlayerStatInt_Public_Virtual_Final_New_Int64_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(long*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
	}

	/// <summary>
	/// Float lookups differ from the integer ones only in reading the boxed result as a double.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0u, RefRangeEnd = 0u, XrefRangeStart = 445281u, XrefRangeEnd = 445283u, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe double GetGlobalStatFloat(string key)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		System.IntPtr exc = default(System.IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.ManagedStringToIl2Cpp(key);
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(SteamPlatform.NativeMethodInfoPtr_GetGlobalStatFloat_Public_Virtual_Final_New_Double_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(double*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
	}

	/// <summary>
	/// Per-player counterpart of the global float lookup, with the same single string argument and
	/// double result.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0u, RefRangeEnd = 0u, XrefRangeStart = 445283u, XrefRangeEnd = 445284u, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe double GetPlayerStatFloat(string key)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		System.IntPtr exc = default(System.IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.ManagedStringToIl2Cpp(key);
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(SteamPlatform.NativeMethodInfoPtr_GetPlayerStatFloat_Public_Virtual_Final_New_Double_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(double*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
	}

	/// <summary>
	/// The native getter takes no arguments, so a null argument array is passed instead of a stack
	/// buffer.
	/// </summary>
	public virtual unsafe uint OptimalSampleRate
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0u, RefRangeEnd = 0u, XrefRangeStart = 445285u, XrefRangeEnd = 445289u, MetadataInitTokenRva = 36864028L, MetadataInitFlagRva = 47232394L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			System.IntPtr exc = System.IntPtr.Zero;
			IntPtr* param = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(SteamPlatform.NativeMethodInfoPtr_get_OptimalSampleRate_Public_Virtual_Final_New_UInt32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The boxed unsigned 32-bit value is returned as read, with no conversion or range
			// check here.
			return *(uint*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Boolean getters unbox a single bool from the returned object, in the same way as the numeric
	/// ones.
	/// </summary>
	public virtual unsafe bool VoiceRecord
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0u, RefRangeEnd = 0u, XrefRangeStart = 445289u, XrefRangeEnd = 445297u, MetadataInitTokenRva = 36864072L, MetadataInitFlagRva = 47232395L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			System.IntPtr exc = System.IntPtr.Zero;
			IntPtr* param = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(SteamPlatform.NativeMethodInfoPtr_get_VoiceRecord_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Reads a native boolean flag with the same no-argument invoke pattern.
	/// </summary>
	public virtual unsafe bool HasVoiceData
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0u, RefRangeEnd = 0u, XrefRangeStart = 445301u, XrefRangeEnd = 445305u, MetadataInitTokenRva = 36863960L, MetadataInitFlagRva = 47232397L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			System.IntPtr exc = System.IntPtr.Zero;
			IntPtr* param = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(SteamPlatform.NativeMethodInfoPtr_get_HasVoiceData_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// The result here is a reference type, so the returned pointer is wrapped rather than unboxed.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0u, RefRangeEnd = 0u, XrefRangeStart = 445305u, XrefRangeEnd = 445309u, MetadataInitTokenRva = 36863392L, MetadataInitFlagRva = 47232398L)]
	public virtual unsafe Il2CppStructArray<byte> GetCompressedVoiceData()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		System.IntPtr exc = System.IntPtr.Zero;
		IntPtr* param = null;
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(SteamPlatform.NativeMethodInfoPtr_GetCompressedVoiceData_Public_Virtual_Final_New_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A zero pointer maps to null, not to an empty array, so callers must handle null when
		// nothing is returned.
		return (intPtr == IntPtr.Zero) ? (null) : (new Il2CppStructArray<byte>(intPtr));
	}

	/// <summary>
	/// Passes a byte array and a stream object to the native method and returns its integer result
	/// unchanged.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0u, RefRangeEnd = 0u, XrefRangeStart = 445309u, XrefRangeEnd = 445313u, MetadataInitTokenRva = 36863248L, MetadataInitFlagRva = 47232399L)]
	public virtual unsafe int DecompressVoiceData(Il2CppStructArray<byte> data, MemoryStream outputStream)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		System.IntPtr exc = default(System.IntPtr);
		// There are two slots: data goes at index 0 and outputStream at index 1, matching the
		// native parameter order. Swapping them would hand the wrong objects to the native method.
		IntPtr* intPtr = stackalloc IntPtr[2];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(data);
		intPtr[1] = IL2CPP.Il2CppObjectBaseToPtr(outputStream);
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(SteamPlatform.NativeMethodInfoPtr_DecompressVoiceData_Public_Virtual_Final_New_Int32_Il2CppStructArray_1_Byte_MemoryStream_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The meaning of the returned int is decided by the native method; this wrapper only
		// unboxes it.
		return *(int*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
	}

	/// <summary>
	/// Validity is decided natively on each read; nothing is cached on the managed side.
	/// </summary>
	public virtual unsafe bool IsValid
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0u, RefRangeEnd = 0u, XrefRangeStart = 445313u, XrefRangeEnd = 445321u, MetadataInitTokenRva = 36863992L, MetadataInitFlagRva = 47232400L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			System.IntPtr exc = System.IntPtr.Zero;
			IntPtr* param = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(SteamPlatform.NativeMethodInfoPtr_get_IsValid_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// The hooks object is passed as a native object pointer, and the native boolean result is
	/// unboxed and returned.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0u, RefRangeEnd = 0u, XrefRangeStart = 445321u, XrefRangeEnd = 445409u, MetadataInitTokenRva = 36863636L, MetadataInitFlagRva = 47232401L)]
	public virtual unsafe bool Initialize(IPlatformHooks hooks)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		System.IntPtr exc = default(System.IntPtr);
		IntPtr* param = stackalloc IntPtr[1];
		*param = IL2CPP.Il2CppObjectBaseToPtr(hooks);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(SteamPlatform.NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Boolean_IPlatformHooks_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// The return value of the invoke is ignored for void methods. Only the exception check carries
	/// information back.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0u, RefRangeEnd = 0u, XrefRangeStart = 445409u, XrefRangeEnd = 445430u, MetadataInitTokenRva = 36863824L, MetadataInitFlagRva = 47232402L)]
	public virtual unsafe void Shutdown()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		System.IntPtr exc = default(System.IntPtr);
		IntPtr* param = null;
		IL2CPP.il2cpp_runtime_invoke(SteamPlatform.NativeMethodInfoPtr_Shutdown_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Uses the same void pattern as Shutdown. Each call re-enters the native method, with no
	/// managed throttling.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0u, RefRangeEnd = 0u, XrefRangeStart = 445430u, XrefRangeEnd = 445440u, MetadataInitTokenRva = 36863832L, MetadataInitFlagRva = 47232403L)]
	public virtual unsafe void Update()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		System.IntPtr exc = default(System.IntPtr);
		IntPtr* param = null;
		IL2CPP.il2cpp_runtime_invoke(SteamPlatform.NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Allocates a native instance from the class pointer and passes it to the pointer-taking
	/// constructor, then runs the native parameterless constructor on it. Allocation has to come
	/// first, because the invoke needs a live native object as its target.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0u, RefRangeEnd = 0u, XrefRangeStart = 445450u, XrefRangeEnd = 445481u, MetadataInitTokenRva = 36863876L, MetadataInitFlagRva = 47232405L)]
	public unsafe SteamPlatform()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SteamPlatform>.NativeClassPtr))
	{
		System.IntPtr exc = System.IntPtr.Zero;
		IntPtr* param = null;
		// Without this call, the allocated object would exist but would not have been set up by
		// its native constructor.
		IL2CPP.il2cpp_runtime_invoke(SteamPlatform.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}
}
