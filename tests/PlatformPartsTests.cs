/*
 * Checks SteamPlatform's fields and its nested async state machines by writing through the
 * wrappers and reading the values back. Field writes, including null, must land in the native
 * object. The avatar loader and the auth ticket machine are built from SteamHost objects, driven
 * with MoveNext or inspected through their fields. The class is unsafe so the auth ticket test can
 * read a field slot at a raw offset.
 */
using System;
using Host;
using Il2CppInterop.Runtime;
using Rust.Platform;
using Rust.Platform.Steam;
using Xunit;

namespace Tests;

public unsafe class PlatformPartsTests
{
	[Fact]
	public void PlatformFieldsReadTheUserAndWritesReachTheNativeSide()
	{
		var platform = TestHost.InitializedPlatform(76561198000000042, "ada");
		Assert.Equal(76561198000000042UL, platform._UserId_k__BackingField);
		Assert.Equal("NZ", platform._Country_k__BackingField);
		Assert.Equal("english", platform._Language_k__BackingField);
		Assert.Equal("2612", platform._Version_k__BackingField);
		Assert.Equal(0, platform._dlcCache.Count);
		Assert.Equal(0, platform._achievements.Count);

		platform._UserName_k__BackingField = "grace";
		Assert.Equal("grace", platform._UserName_k__BackingField);
		platform.confiscatedLoop = true;
		Assert.True(platform.confiscatedLoop);
		var hooks = new IPlatformHooks(SteamHost.NewPlatformHooks());
		platform._hooks = hooks;
		Assert.Equal(hooks.Pointer, platform._hooks.Pointer);
		// Clearing _initialized on its own is enough to make IsValid false.
		platform._initialized = false;
		Assert.False(platform.IsValid);
	}

	[Fact]
	public void NullWrittenIntoAReferenceFieldReadsBackAsNull()
	{
		var platform = TestHost.InitializedPlatform();
		platform._avatars = null;
		platform._Branch_k__BackingField = null;
		Assert.Null(platform._avatars);
		Assert.Null(platform._Branch_k__BackingField);
	}

	/// <summary>
	/// Builds a loader whose texture starts at the given size, so a test can tell whether MoveNext
	/// resized it.
	/// </summary>
	static SteamPlatform._LoadAvatarFromSteamAsync_d__1 AvatarLoader(ulong userId, int width, int height)
	{
		var loader = new SteamPlatform._LoadAvatarFromSteamAsync_d__1(SteamHost.NewLoadAvatarStateMachine());
		loader.userId = userId;
		loader.texture = new UnityEngine.Texture2D(SteamHost.NewTexture2D(width, height));
		return loader;
	}

	[Fact]
	public void AvatarStateMachineLoadsTheUsersAvatarIntoTheTexture()
	{
		// A 32 by 32 avatar: one MoveNext runs the machine to its finished state of -2, and the
		// texture takes the avatar's size.
		SteamState.Avatars[76561198000000042] = (32, 32, new byte[32 * 32 * 4]);
		var loader = AvatarLoader(76561198000000042, 2, 2);
		Assert.Equal(0, loader.__1__state);
		loader.MoveNext();
		Assert.Equal(-2, loader.__1__state);
		Assert.Equal(32, loader.texture.width);
		Assert.Equal(32, loader.texture.height);
	}

	[Fact]
	public void AvatarStateMachineWithNoAvatarLeavesTheTexture()
	{
		// This user has no avatar entry; the machine still finishes, and the texture keeps its 8
		// by 4 size.
		var loader = AvatarLoader(76561198000000999, 8, 4);
		loader.MoveNext();
		Assert.Equal(-2, loader.__1__state);
		Assert.Equal(8, loader.texture.width);
		Assert.Equal(4, loader.texture.height);
	}

	[Fact]
	public void SetStateMachineWithNullIsRefusedNatively()
	{
		// Passing null to SetStateMachine is refused natively with an ArgumentNullException.
		var e = Assert.Throws<Il2CppException>(() => AvatarLoader(1, 1, 1).SetStateMachine(null));
		Assert.Contains("ArgumentNullException", e.Message);
	}

	[Fact]
	public void AuthTicketAwaiterIsABoxedCopyAndTheClosureClassConstructs()
	{
		var machine = new SteamPlatform._GetAuthSessionTicketAsync_d__53(SteamHost.NewAuthTicketStateMachine());
		var copy = machine.__u__1;
		// Finds the offset of m_task in the awaiter's class and zeroes that slot in the copy.
		// Reading __u__1 again still shows the old value, so each read returns a separate boxed
		// copy.
		IntPtr taskField = IL2CPP.GetIl2CppField(IL2CPP.il2cpp_object_get_class(copy.Pointer), "m_task");
		IntPtr* slot = (IntPtr*)(copy.Pointer + (int)IL2CPP.il2cpp_field_get_offset(taskField));
		IntPtr stored = *slot;
		Assert.NotEqual(IntPtr.Zero, stored);
		*slot = IntPtr.Zero;
		Assert.Equal(stored, *(IntPtr*)(machine.__u__1.Pointer + (int)IL2CPP.il2cpp_field_get_offset(taskField)));

		var closure = new SteamPlatform.__c();
		// Constructing __c directly yields an object of the native class registered for that type.
		Assert.Equal(Il2CppClassPointerStore<SteamPlatform.__c>.NativeClassPtr, IL2CPP.il2cpp_object_get_class(closure.Pointer));
	}
}
