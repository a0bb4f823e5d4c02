// Interop runtime replacement: the members of the interop package's IL2CPP class that src/ calls,
// own code written from those callers. Each one forwards to the host stand-in (Host.NativeRuntime).
using System;
using Host;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
	public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
		=> NativeRuntime.FindClass(assemblyName, namespaze, className)?.Handle ?? IntPtr.Zero;

	public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName)
		=> NativeRuntime.NestedType(NativeRuntime.Class(enclosingType), nestedTypeName)?.Handle ?? IntPtr.Zero;

	public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
		=> NativeRuntime.FindField(NativeRuntime.Class(clazz), fieldName)?.Handle ?? IntPtr.Zero;

	public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, uint token)
		=> NativeRuntime.Class(clazz)?.Methods.Find(m => m.Token == token)?.Handle ?? IntPtr.Zero;

	public static IntPtr il2cpp_class_get_method_from_name(IntPtr klass, string name, int argsCount)
		=> NativeRuntime.FindMethod(NativeRuntime.Class(klass), name, argsCount)?.Handle ?? IntPtr.Zero;

	public static IntPtr il2cpp_object_get_class(IntPtr obj) => *(IntPtr*)obj;

	public static void il2cpp_runtime_class_init(IntPtr klass) => NativeRuntime.ClassInit(NativeRuntime.Class(klass));

	public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.New(NativeRuntime.Class(klass));

	public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
		=> NativeRuntime.Invoke(method, obj, param, out exc);

	public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => NativeRuntime.VirtualMethod(obj, method);

	public static uint il2cpp_field_get_offset(IntPtr field) => NativeRuntime.Field(field).Offset;

	public static void il2cpp_field_static_get_value(IntPtr field, void* value)
	{
		var f = NativeRuntime.Field(field);
		Buffer.MemoryCopy((void*)(f.Owner.StaticData + (nint)f.Offset), value, f.Size, f.Size);
	}

	/// <summary>For a reference field the value given is the object pointer itself, as the callers pass it.</summary>
	public static void il2cpp_field_static_set_value(IntPtr field, void* value)
	{
		var f = NativeRuntime.Field(field);
		if (f.IsRef) *(IntPtr*)(f.Owner.StaticData + (nint)f.Offset) = (IntPtr)value;
		else Buffer.MemoryCopy(value, (void*)(f.Owner.StaticData + (nint)f.Offset), f.Size, f.Size);
	}

	public static IntPtr il2cpp_object_unbox(IntPtr obj) => NativeRuntime.Unbox(obj);

	public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data) => NativeRuntime.Box(NativeRuntime.Class(klass), (void*)data);

	/// <summary>
	/// A plain pointer store: unlike the IL2CPP runtime's function of this name, it runs no
	/// garbage-collector write barrier for the stored reference.
	/// </summary>
	public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*)targetAddress = value;

	public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

	public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
	{
		IntPtr p = Il2CppObjectBaseToPtr(obj);
		return p != IntPtr.Zero ? p : throw new NullReferenceException("The wrapper has no native object.");
	}

	public static IntPtr ManagedStringToIl2Cpp(string str) => NativeRuntime.NewString(str);

	public static string Il2CppStringToManaged(IntPtr il2CppString) => NativeRuntime.ReadString(il2CppString);
}

/// <summary>A native exception raised in managed code; it carries the native type and message.</summary>
public class Il2CppException : Exception
{
	public readonly IntPtr NativeException;

	public Il2CppException(IntPtr exception) : base(Describe(exception)) { NativeException = exception; }

	/// <summary>
	/// Only the class's full name and its _message field are read, so the message has no native
	/// stack trace, which the interop package's exception appends.
	/// </summary>
	static string Describe(IntPtr e)
		=> NativeRuntime.ClassOf(e).FullName + ": " + NativeRuntime.ReadString(NativeRuntime.GetRef(e, "_message"));

	public static void RaiseExceptionIfNecessary(IntPtr returnedException)
	{
		if (returnedException != IntPtr.Zero) throw new Il2CppException(returnedException);
	}
}

/// <summary>The native class behind a wrapper type; reading it first runs the wrapper's static constructor, which sets it.</summary>
public static class Il2CppClassPointerStore<T>
{
	public static IntPtr NativeClassPtr;

	static Il2CppClassPointerStore()
	{
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
		if (NativeClassPtr == IntPtr.Zero && (typeof(T).IsPrimitive || typeof(T) == typeof(string)))
			NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", typeof(T).Name);
	}
}
