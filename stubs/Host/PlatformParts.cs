// Host stand-in: native bodies of SteamPlatform's compiler-generated parts (the avatar-loading state
// machine), the engine's Texture2D, and helpers making the objects the game makes.
using static Host.NativeRuntime;

namespace Host;

public static unsafe partial class SteamHost
{
	public static NativeClass Texture2D;

	static partial void RegisterPlatformParts()
	{
		Texture2D = DefineClass("UnityEngine.CoreModule.dll", "UnityEngine", "Texture2D", ("m_Width", 4), ("m_Height", 4), ("m_Data", Ref));
		AddMethod(Texture2D, 0, "get_width", 0, (self, a) => Box(Get<int>(self, "m_Width")));
		AddMethod(Texture2D, 0, "get_height", 0, (self, a) => Box(Get<int>(self, "m_Height")));

		Body(LoadAvatarStateMachine, T + 159, (self, a) =>
		{
			ulong userId = *(ulong*)DataAddr(LoadAvatarStateMachine, self, "userId");
			nint texture = *(nint*)DataAddr(LoadAvatarStateMachine, self, "texture");
			if (SteamState.Avatars.TryGetValue(userId, out var avatar))
			{
				Set(Deref(texture), "m_Width", avatar.Width);
				Set(texture, "m_Height", avatar.Height);
				SetRef(texture, "m_Data", NewByteArray(avatar.Rgba));
			}
			*(int*)DataAddr(LoadAvatarStateMachine, self, "<>1__state") = -2;
			return 0;
		});
		Body(LoadAvatarStateMachine, T + 160, (self, a) => { NotNull(a[0], "stateMachine"); return 0; });
	}

	/// <summary>A texture as the game makes one before an avatar is loaded into it.</summary>
	public static nint NewTexture2D(int width, int height)
	{
		nint texture = New(Texture2D);
		Set(texture, "m_Width", width);
		Set(texture, "m_Height", height);
		return texture;
	}

	/// <summary>The boxed state machine the game's LoadAvatarFromSteamAsync starts with.</summary>
	public static nint NewLoadAvatarStateMachine() => New(LoadAvatarStateMachine);

	/// <summary>The boxed state machine of GetAuthSessionTicketAsync, suspended on its awaiter of a pending ticket task.</summary>
	public static nint NewAuthTicketStateMachine()
	{
		nint box = New(AuthTicketStateMachine);
		*(nint*)DataAddr(Mscorlib("System.Runtime.CompilerServices", "TaskAwaiter`1"), Addr(box, "<>u__1"), "m_task") = New(Mscorlib("System.Threading.Tasks", "Task`1"));
		return box;
	}
}
