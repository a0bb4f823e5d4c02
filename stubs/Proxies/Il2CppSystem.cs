// Generated-proxy stand-ins for the game's mscorlib types that src/ names: the pointer constructor,
// the static constructor resolving the native class, and the few members the example and tests
// call, each working through the native runtime.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem
{
	public class Object : Il2CppObjectBase
	{
		static Object() { Il2CppClassPointerStore<Object>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object"); }

		public Object(IntPtr pointer) : base(pointer) { }

		public virtual bool Equals(Object obj) => NativeCall.Value<bool>(this, "Equals", NativeCall.Arg(obj));
	}

	public class ValueType : Object
	{
		public ValueType(IntPtr pointer) : base(pointer) { }
	}

	/// <summary>Blittable: ticks and offset minutes, as the native struct lays them out.</summary>
	public struct DateTimeOffset
	{
		public long Ticks;
		public short OffsetMinutes;

		static DateTimeOffset() { Il2CppClassPointerStore<DateTimeOffset>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "DateTimeOffset"); }

		public System.DateTimeOffset ToManaged() => new(Ticks, TimeSpan.FromMinutes(OffsetMinutes));
	}

	public sealed class Nullable<T> : ValueType
	{
		public Nullable(IntPtr pointer) : base(pointer) { }
	}

	public sealed class Func<T, TResult> : Object
	{
		static Func() { Il2CppClassPointerStore<Func<T, TResult>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Func`2"); }

		public Func(IntPtr pointer) : base(pointer) { }
	}

	public sealed partial class Action<T> : Object
	{
		static Action() { Il2CppClassPointerStore<Action<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Action`1"); }

		public Action(IntPtr pointer) : base(pointer) { }
	}

	/// <summary>
	/// Calls a native method found by name on the object's own class, converting arguments and the
	/// result by the wrapper type: strings, value-type wrappers (boxes), plain structs, wrappers.
	/// </summary>
	public static unsafe class NativeCall
	{
		public static IntPtr Invoke(Il2CppObjectBase self, string name, params IntPtr[] args)
		{
			IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(self);
			// The method is looked up by name and argument count on the object's runtime class at
			// every call, whereas generated proxies resolve each method once into a static field
			// and pick an override through il2cpp_object_get_virtual_method only for virtual
			// calls.
			IntPtr method = IL2CPP.il2cpp_class_get_method_from_name(IL2CPP.il2cpp_object_get_class(obj), name, args.Length);
			fixed (IntPtr* a = args)
			{
				IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, obj, (void**)a, out IntPtr exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				return result;
			}
		}

		public static T Value<T>(Il2CppObjectBase self, string name, params IntPtr[] args) => FromResult<T>(Invoke(self, name, args));

		/// <summary>Reads an instance field of the wrapped native object at its runtime offset.</summary>
		public static T Field<T>(Il2CppObjectBase self, string name) where T : unmanaged
		{
			IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(self);
			return *(T*)(obj + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(IL2CPP.il2cpp_object_get_class(obj), name)));
		}

		public static T FromResult<T>(IntPtr result)
		{
			if (typeof(T) == typeof(string)) return (T)(object)IL2CPP.Il2CppStringToManaged(result);
			if (typeof(Il2CppObjectBase).IsAssignableFrom(typeof(T)))
				return result == IntPtr.Zero ? default : (T)Activator.CreateInstance(typeof(T), result);
			return System.Runtime.CompilerServices.Unsafe.Read<T>((void*)IL2CPP.il2cpp_object_unbox(result));
		}

		/// <summary>An argument slot by the parameter's type: the object for reference types, the unboxed data for value types.</summary>
		public static IntPtr Arg<T>(T value)
		{
			if (value is string s) return IL2CPP.ManagedStringToIl2Cpp(s);
			if (value is ValueType v && typeof(ValueType).IsAssignableFrom(typeof(T))) return IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(v));
			if (value is null or Il2CppObjectBase) return IL2CPP.Il2CppObjectBaseToPtr(value as Il2CppObjectBase);
			IntPtr box = IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<T>.NativeClassPtr, (IntPtr)System.Runtime.CompilerServices.Unsafe.AsPointer(ref value));
			return IL2CPP.il2cpp_object_unbox(box);
		}
	}
}

namespace Il2CppSystem.IO
{
	public sealed class MemoryStream : Il2CppSystem.Object
	{
		static MemoryStream() { Il2CppClassPointerStore<MemoryStream>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.IO", "MemoryStream"); }

		public MemoryStream(IntPtr pointer) : base(pointer) { }

		public MemoryStream() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MemoryStream>.NativeClassPtr)) { NativeCall.Invoke(this, ".ctor"); }

		public Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte> ToArray()
			=> NativeCall.Value<Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>>(this, "ToArray");
	}
}

namespace Il2CppSystem.Runtime.CompilerServices
{
	public class IAsyncStateMachine : Il2CppSystem.Object
	{
		public IAsyncStateMachine(IntPtr pointer) : base(pointer) { }
	}

	public sealed class TaskAwaiter : Il2CppSystem.ValueType
	{
		static TaskAwaiter() { Il2CppClassPointerStore<TaskAwaiter>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Runtime.CompilerServices", "TaskAwaiter"); }

		public TaskAwaiter(IntPtr pointer) : base(pointer) { }
	}

	public sealed class TaskAwaiter<TResult> : Il2CppSystem.ValueType
	{
		static TaskAwaiter() { Il2CppClassPointerStore<TaskAwaiter<TResult>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Runtime.CompilerServices", "TaskAwaiter`1"); }

		public TaskAwaiter(IntPtr pointer) : base(pointer) { }
	}

	public sealed class AsyncVoidMethodBuilder : Il2CppSystem.ValueType
	{
		static AsyncVoidMethodBuilder() { Il2CppClassPointerStore<AsyncVoidMethodBuilder>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Runtime.CompilerServices", "AsyncVoidMethodBuilder"); }

		public AsyncVoidMethodBuilder(IntPtr pointer) : base(pointer) { }
	}

	public sealed class AsyncTaskMethodBuilder<TResult> : Il2CppSystem.ValueType
	{
		static AsyncTaskMethodBuilder() { Il2CppClassPointerStore<AsyncTaskMethodBuilder<TResult>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Runtime.CompilerServices", "AsyncTaskMethodBuilder`1"); }

		public AsyncTaskMethodBuilder(IntPtr pointer) : base(pointer) { }
	}
}
