// Host stand-in: an in-process stand-in for the game's native IL2CPP runtime. Objects live in
// unmanaged memory (first slot: class handle, second: monitor), classes, fields and methods are
// registered here with native bodies written in C#, and handles are GC handles of their records.
// Nothing here is the real runtime; it does what the wrappers in src/ need from it.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Host;

public unsafe delegate nint NativeBody(nint self, nint* args);

public sealed class NativeClass
{
	public string Assembly, Namespace, Name;
	public NativeClass DeclaringType, Parent, ElementClass;
	public bool IsValueType;
	public int InstanceSize = NativeRuntime.HeaderSize;
	public int StaticSize;
	public nint StaticData, Handle;
	public Action Cctor;
	public bool Initialized;
	public readonly List<NativeField> Fields = new();
	public readonly List<NativeMethod> Methods = new();
	public readonly List<NativeClass> Nested = new();
	public int ValueSize => IsValueType ? InstanceSize - NativeRuntime.HeaderSize : 8;
	public string FullName => DeclaringType != null ? DeclaringType.FullName + "/" + Name : (Namespace.Length > 0 ? Namespace + "." : "") + Name;
}

public sealed class NativeField
{
	public string Name;
	public NativeClass Owner;
	public uint Offset;
	public int Size;
	public bool IsStatic, IsRef;
	public nint Handle;
}

public sealed class NativeMethod
{
	public string Name, Sig;
	public uint Token;
	public int ParamCount;
	public NativeClass Owner;
	public NativeBody Body;
	public nint Handle;
}

/// <summary>A native exception object travelling through managed host code.</summary>
public sealed class NativeException : Exception
{
	public readonly nint Object;
	public NativeException(nint obj, string message) : base(message) { Object = obj; }
}

public static unsafe class NativeRuntime
{
	public const int HeaderSize = 16;
	public const int ArrayDataOffset = 32;
	static readonly Dictionary<string, NativeClass> classes = new();

	static NativeRuntime()
	{
		foreach (var (name, size) in new[] { ("Boolean", 1), ("Byte", 1), ("Int32", 4), ("UInt32", 4), ("Int64", 8), ("UInt64", 8), ("Double", 8), ("IntPtr", 8) })
			ValueClass("mscorlib.dll", "System", name, ("m_value", size));
		DefineClass("mscorlib.dll", "System", "Object");
		DefineClass("mscorlib.dll", "System", "String");
		foreach (var name in new[] { "Exception", "NullReferenceException", "ArgumentNullException", "ArgumentException", "InvalidOperationException", "MissingMethodException", "ArgumentOutOfRangeException", "KeyNotFoundException" })
			DefineClass("mscorlib.dll", "System", name, ("_message", -1));
		SteamHost.Register();
	}

	static T Get<T>(nint handle) where T : class => handle == 0 ? null : (T)GCHandle.FromIntPtr(handle).Target;
	static nint NewHandle(object o) => GCHandle.ToIntPtr(GCHandle.Alloc(o));

	public static NativeClass Class(nint handle) => Get<NativeClass>(handle);
	public static NativeField Field(nint handle) => Get<NativeField>(handle);
	public static NativeMethod Method(nint handle) => Get<NativeMethod>(handle);

	/// <summary>
	/// Defines a class. A field size of -1 is an object reference; any other size is inline data.
	/// Fields named with a leading '@' are static.
	/// </summary>
	public static NativeClass DefineClass(string assembly, string ns, string name, params (string name, int size)[] fields)
		=> Define(new NativeClass { Assembly = assembly, Namespace = ns, Name = name }, fields);

	public static NativeClass ValueClass(string assembly, string ns, string name, params (string name, int size)[] fields)
		=> Define(new NativeClass { Assembly = assembly, Namespace = ns, Name = name, IsValueType = true }, fields);

	public static NativeClass NestedClass(NativeClass outer, string name, bool valueType, params (string name, int size)[] fields)
	{
		var k = Define(new NativeClass { Assembly = outer.Assembly, Namespace = outer.Namespace, Name = name, DeclaringType = outer, IsValueType = valueType }, fields);
		outer.Nested.Add(k);
		return k;
	}

	static NativeClass Define(NativeClass k, (string name, int size)[] fields)
	{
		k.Handle = NewHandle(k);
		// Classes defined after System.Object get it as parent, value types included, while the
		// primitive value classes made before it and Object itself get none; in IL2CPP value types
		// derive from System.ValueType.
		k.Parent = Mscorlib("System", "Object");
		int maxAlign = 1;
		foreach (var (fname, fsize) in fields)
		{
			bool isStatic = fname[0] == '@';
			int size = fsize < 0 ? 8 : fsize;
			var f = new NativeField { Name = isStatic ? fname[1..] : fname, Owner = k, Size = size, IsStatic = isStatic, IsRef = fsize < 0 };
			int align = Math.Min(size, 8);
			if (isStatic) { k.StaticSize = (k.StaticSize + align - 1) / align * align; f.Offset = (uint)k.StaticSize; k.StaticSize += size; }
			else { k.InstanceSize = (k.InstanceSize + align - 1) / align * align; f.Offset = (uint)k.InstanceSize; k.InstanceSize += size; }
			f.Handle = NewHandle(f);
			k.Fields.Add(f);
			if (!isStatic) maxAlign = Math.Max(maxAlign, align);
		}
		k.InstanceSize = (k.InstanceSize + maxAlign - 1) / maxAlign * maxAlign;
		if (k.StaticSize > 0) k.StaticData = (nint)NativeMemory.AllocZeroed((nuint)k.StaticSize);
		if (k.DeclaringType == null) classes[k.Assembly + "|" + k.FullName] = k;
		return k;
	}

	/// <summary>Registers a method of a class under its metadata token.</summary>
	public static NativeMethod AddMethod(NativeClass k, uint token, string name, int paramCount, NativeBody body = null, string sig = null)
	{
		var m = new NativeMethod { Name = name, Token = token, ParamCount = paramCount, Owner = k, Body = body, Sig = sig };
		m.Handle = NewHandle(m);
		k.Methods.Add(m);
		return m;
	}

	public static NativeMethod Body(NativeClass k, uint token, NativeBody body)
	{
		var m = k.Methods.Find(x => x.Token == token);
		m.Body = body;
		return m;
	}

	public static NativeClass FindClass(string assembly, string ns, string name)
		=> classes.TryGetValue(assembly + "|" + (ns.Length > 0 ? ns + "." : "") + name, out var k) ? k : null;

	public static NativeClass Mscorlib(string ns, string name) => FindClass("mscorlib.dll", ns, name);

	public static NativeClass NestedType(NativeClass outer, string name) => outer?.Nested.Find(n => n.Name == name);

	public static NativeField FindField(NativeClass k, string name)
	{
		for (; k != null; k = k.Parent)
			foreach (var f in k.Fields)
				if (f.Name == name) return f;
		return null;
	}

	public static NativeMethod FindMethod(NativeClass k, string name, int paramCount)
	{
		for (; k != null; k = k.Parent)
			foreach (var m in k.Methods)
				if (m.Name == name && (paramCount < 0 || m.ParamCount == paramCount)) return m;
		return null;
	}

	public static NativeClass ClassOf(nint obj) => Class(*(nint*)obj);

	public static void ClassInit(NativeClass k)
	{
		if (k == null || k.Initialized) return;
		k.Initialized = true;
		ClassInit(k.Parent);
		k.Cctor?.Invoke();
	}

	public static nint New(NativeClass k)
	{
		ClassInit(k);
		// Objects are allocated with NativeMemory and nothing here frees them, unlike IL2CPP,
		// whose objects live on a garbage-collected heap.
		nint p = (nint)NativeMemory.AllocZeroed((nuint)k.InstanceSize);
		*(nint*)p = k.Handle;
		return p;
	}

	/// <summary>Allocates an object and runs its native constructor (the method named .ctor with as many parameters).</summary>
	public static nint Construct(NativeClass k, params nint[] args)
	{
		nint obj = New(k);
		fixed (nint* a = args) Call(FindMethod(k, ".ctor", args.Length), k.IsValueType ? obj + HeaderSize : obj, a);
		return obj;
	}

	// ---- fields ----
	public static nint Addr(nint obj, string field) => obj + (nint)FindField(ClassOf(obj), field).Offset;
	public static nint GetRef(nint obj, string field) => *(nint*)Addr(obj, field);
	public static void SetRef(nint obj, string field, nint value) => *(nint*)Addr(obj, field) = value;
	public static T Get<T>(nint obj, string field) where T : unmanaged => *(T*)Addr(obj, field);
	public static void Set<T>(nint obj, string field, T value) where T : unmanaged => *(T*)Addr(obj, field) = value;

	/// <summary>Address of a field inside unboxed value-type data (offsets count the object header).</summary>
	public static nint DataAddr(NativeClass k, nint data, string field) => data + (nint)FindField(k, field).Offset - HeaderSize;

	public static nint StaticAddr(NativeClass k, string field) => k.StaticData + (nint)FindField(k, field).Offset;

	// ---- strings ----
	public static nint NewString(string s)
	{
		if (s == null) return 0;
		nint p = (nint)NativeMemory.AllocZeroed((nuint)(HeaderSize + 4 + 2 * s.Length + 2));
		*(nint*)p = Mscorlib("System", "String").Handle;
		*(int*)(p + HeaderSize) = s.Length;
		fixed (char* c = s) Buffer.MemoryCopy(c, (void*)(p + HeaderSize + 4), 2 * s.Length, 2 * s.Length);
		return p;
	}

	public static string ReadString(nint p) => p == 0 ? null : new string((char*)(p + HeaderSize + 4), 0, *(int*)(p + HeaderSize));

	// ---- arrays ----
	public static NativeClass ArrayClass(NativeClass element)
	{
		var k = FindClass(element.Assembly, element.Namespace, element.Name + "[]");
		if (k != null) return k;
		k = DefineClass(element.Assembly, element.Namespace, element.Name + "[]");
		k.ElementClass = element;
		return k;
	}

	public static int ElementSize(NativeClass array) => array.ElementClass.IsValueType ? array.ElementClass.ValueSize : 8;

	public static nint NewArray(NativeClass element, int length)
	{
		var k = ArrayClass(element);
		nint p = (nint)NativeMemory.AllocZeroed((nuint)(ArrayDataOffset + length * ElementSize(k)));
		*(nint*)p = k.Handle;
		*(long*)(p + 24) = length;
		return p;
	}

	public static int ArrayLength(nint array) => (int)*(long*)(array + 24);

	public static nint ArrayData(nint array) => array + ArrayDataOffset;

	public static nint NewByteArray(byte[] bytes)
	{
		nint a = NewArray(Mscorlib("System", "Byte"), bytes.Length);
		Marshal.Copy(bytes, 0, ArrayData(a), bytes.Length);
		return a;
	}

	public static byte[] ReadBytes(nint array)
	{
		var bytes = new byte[ArrayLength(array)];
		Marshal.Copy(ArrayData(array), bytes, 0, bytes.Length);
		return bytes;
	}

	// ---- boxing ----
	public static nint Box(NativeClass k, void* data)
	{
		nint p = New(k);
		Buffer.MemoryCopy(data, (void*)(p + HeaderSize), k.ValueSize, k.ValueSize);
		return p;
	}

	public static nint Box<T>(string name, T value) where T : unmanaged => Box(Mscorlib("System", name), &value);
	public static nint Box(bool value) => Box("Boolean", value);
	public static nint Box(int value) => Box("Int32", value);
	public static nint Box(long value) => Box("Int64", value);
	public static nint Box(ulong value) => Box("UInt64", value);
	public static nint Box(double value) => Box("Double", value);
	public static nint Unbox(nint box) => box + HeaderSize;

	/// <summary>Value equality as the native collections compare keys: strings by text, boxes by their bytes, objects by identity.</summary>
	public static bool KeyEquals(nint a, nint b)
	{
		if (a == b) return true;
		if (a == 0 || b == 0 || *(nint*)a != *(nint*)b) return false;
		var k = ClassOf(a);
		if (k.Name == "String") return ReadString(a) == ReadString(b);
		return k.IsValueType && new ReadOnlySpan<byte>((void*)Unbox(a), k.ValueSize).SequenceEqual(new ReadOnlySpan<byte>((void*)Unbox(b), k.ValueSize));
	}

	// ---- exceptions ----
	public static nint NewException(string name, string message)
	{
		nint e = New(Mscorlib("System", name) ?? Mscorlib("System", "Exception"));
		SetRef(e, "_message", NewString(message));
		return e;
	}

	public static NativeException Throw(string name, string message) => new(NewException(name, message), message);

	public static nint NotNull(nint p, string parameter) => p != 0 ? p : throw Throw("ArgumentNullException", $"Value cannot be null. (Parameter '{parameter}')");

	public static nint Deref(nint p) => p != 0 ? p : throw Throw("NullReferenceException", "Object reference not set to an instance of an object.");

	// ---- calls ----
	public static nint Invoke(nint method, nint obj, void** args, out nint exc)
	{
		exc = 0;
		var m = Method(method);
		try
		{
			// A registered method without a C# body is reported as MissingMethodException through
			// exc, where the real runtime would run the method's compiled code.
			if (m?.Body == null) throw Throw("MissingMethodException", m == null ? "No native method for this handle." : $"The host has no body for {m.Owner.FullName}::{m.Name}.");
			return m.Body(obj, (nint*)args);
		}
		catch (NativeException e)
		{
			exc = e.Object;
			return 0;
		}
	}

	/// <summary>Calls a native method from host code, letting a native exception travel on.</summary>
	public static nint Call(NativeMethod m, nint obj, nint* args)
	{
		nint r = Invoke(m?.Handle ?? 0, obj, (void**)args, out nint exc);
		if (exc != 0) throw new NativeException(exc, ReadString(GetRef(exc, "_message")));
		return r;
	}

	/// <summary>
	/// The override is found by walking from the object's class up its parents and matching name,
	/// parameter count and Sig; IL2CPP resolves virtual methods through the class's vtable slots
	/// instead.
	/// </summary>
	public static nint VirtualMethod(nint obj, nint method)
	{
		var m = Method(method);
		if (obj == 0 || m == null) return method;
		for (var k = ClassOf(obj); k != null; k = k.Parent)
			foreach (var o in k.Methods)
				if (o.Name == m.Name && o.ParamCount == m.ParamCount && o.Sig == m.Sig) return o.Handle;
		return method;
	}

	// ---- delegates: fields m_target, method (native method handle), managed (GC handle of a host callback), delegates (array of delegates when combined) ----
	public static NativeClass DelegateClass(string name, int paramCount)
	{
		var k = DefineClass("mscorlib.dll", "System", name, ("m_target", -1), ("method", 8), ("managed", 8), ("delegates", -1));
		AddMethod(k, 0, "Invoke", paramCount, InvokeDelegate);
		return k;
	}

	public static nint NewDelegate(NativeClass k, nint target, NativeMethod method)
	{
		nint d = New(k);
		SetRef(d, "m_target", target);
		Set(d, "method", method.Handle);
		return d;
	}

	public static nint NewDelegate(NativeClass k, NativeBody callback)
	{
		nint d = New(k);
		Set(d, "managed", NewHandle(callback));
		return d;
	}

	public static nint InvokeDelegate(nint d, nint* args)
	{
		nint list = GetRef(Deref(d), "delegates");
		if (list != 0)
		{
			nint r = 0;
			for (int i = 0; i < ArrayLength(list); i++) r = InvokeDelegate(((nint*)ArrayData(list))[i], args);
			return r;
		}
		nint managed = Get<nint>(d, "managed");
		if (managed != 0) return Get<NativeBody>(managed)(d, args);
		return Call(Method(Get<nint>(d, "method")), GetRef(d, "m_target"), args);
	}

	static nint[] Invocations(nint d)
	{
		if (d == 0) return [];
		nint list = GetRef(d, "delegates");
		return list == 0 ? [d] : new ReadOnlySpan<nint>((void*)ArrayData(list), ArrayLength(list)).ToArray();
	}

	static nint CombinedDelegate(NativeClass k, nint[] invocations)
	{
		if (invocations.Length < 2) return invocations.Length == 0 ? 0 : invocations[0];
		nint d = New(k), list = NewArray(Mscorlib("System", "Object"), invocations.Length);
		invocations.CopyTo(new Span<nint>((void*)ArrayData(list), invocations.Length));
		SetRef(d, "delegates", list);
		return d;
	}

	public static nint CombineDelegates(nint a, nint b) => a == 0 ? b : b == 0 ? a : CombinedDelegate(ClassOf(a), [.. Invocations(a), .. Invocations(b)]);

	static bool SameDelegate(nint a, nint b) => a == b || (ClassOf(a) == ClassOf(b) && GetRef(a, "m_target") == GetRef(b, "m_target")
		&& Get<nint>(a, "method") == Get<nint>(b, "method") && Get<nint>(a, "managed") == Get<nint>(b, "managed") && GetRef(a, "delegates") == 0);

	/// <summary>Removes the last run of <paramref name="value"/>'s invocation list from <paramref name="source"/>'s.</summary>
	public static nint RemoveDelegate(nint source, nint value)
	{
		nint[] list = Invocations(source), remove = Invocations(value);
		for (int i = list.Length - remove.Length; remove.Length > 0 && i >= 0; i--)
		{
			int j = 0;
			while (j < remove.Length && SameDelegate(list[i + j], remove[j])) j++;
			if (j == remove.Length) return CombinedDelegate(ClassOf(source), [.. list[..i], .. list[(i + j)..]]);
		}
		return source;
	}
}
