// Generated-proxy stand-in: the member of Steamworks.AuthTicket the example and tests read, a
// native field read of the ticket's handle.

namespace Steamworks;

public sealed partial class AuthTicket
{
	public uint Handle => Il2CppSystem.NativeCall.Field<uint>(this, "Handle");
}
