// Generated-proxy stand-in for the engine's Texture2D that src/ names; the engine itself is not rebuilt.
using System;
using Il2CppInterop.Runtime;

namespace UnityEngine
{
	public sealed partial class Texture2D : Il2CppSystem.Object
	{
		static Texture2D() { Il2CppClassPointerStore<Texture2D>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Texture2D"); }

		public Texture2D(IntPtr pointer) : base(pointer) { }

		public int width => Il2CppSystem.NativeCall.Value<int>(this, "get_width");

		public int height => Il2CppSystem.NativeCall.Value<int>(this, "get_height");
	}
}
