// Generated-proxy stand-in: the member of Steamworks.AuthTicket the example and tests read, a
// native field read of the ticket's handle.
using System;
using Il2CppInterop.Runtime;

namespace Steamworks;

public sealed partial class AuthTicket
{
	public unsafe uint Handle
		=> *(uint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AuthTicket>.NativeClassPtr, "Handle")));
}
