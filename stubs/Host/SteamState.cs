// Host stand-in: the Steam-side state that the native bodies read. The example and the tests give
// their input by setting it. Each area adds its own part in a partial file.
namespace Host;

public static partial class SteamState
{
	public static bool ClientRunning;
	public static ulong UserId;
	public static string UserName, Country, Language;
	public static string BuildVersion, Branch;
	public static int CallbackRuns;

	/// <summary>Runs the Steam client's pending callbacks once.</summary>
	public static void RunCallbacks() => CallbackRuns++;
}
