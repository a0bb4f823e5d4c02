// Generated-proxy stand-ins: the members the server-query and workshop examples and tests call: an
// Action made from a managed callback (a native delegate), ServerInfo's fields, a Ugc Item's id,
// each read or made through the native runtime.
using System;
using Il2CppInterop.Runtime;
using static Host.NativeRuntime;

namespace Il2CppSystem
{
	public sealed unsafe partial class Action<T>
	{
		/// <summary>A native delegate whose invocation calls <paramref name="callback"/> with the native argument converted.</summary>
		public Action(System.Action<T> callback)
			: this(NewDelegate(Class(Il2CppClassPointerStore<Action<T>>.NativeClassPtr), (self, args) =>
			{
				IntPtr k = Il2CppClassPointerStore<T>.NativeClassPtr;
				callback(NativeCall.FromResult<T>(Class(k)?.IsValueType == true ? IL2CPP.il2cpp_value_box(k, args[0]) : args[0]));
				return 0;
			}))
		{
		}
	}
}

namespace Rust.Platform
{
	public sealed unsafe partial class ServerInfo
	{
		public string Name => IL2CPP.Il2CppStringToManaged(Il2CppSystem.NativeCall.Field<IntPtr>(this, "Name"));

		public string Address => IL2CPP.Il2CppStringToManaged(Il2CppSystem.NativeCall.Field<IntPtr>(this, "Address"));

		public int Port => Il2CppSystem.NativeCall.Field<int>(this, "Port");

		public int Players => Il2CppSystem.NativeCall.Field<int>(this, "Players");
	}
}

namespace Steamworks.Ugc
{
	public sealed unsafe partial class Item
	{
		public ulong Id => Il2CppSystem.NativeCall.Field<ulong>(this, "_id");
	}
}
