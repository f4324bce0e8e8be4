// Stand-in for the Google Play Games sign-in plug-in, a service that is not rebuilt here:
// it never connects by itself; only a test sets the state.
public class GooglePlayConnection
{
	public static GPConnectionState state = GPConnectionState.STATE_UNCONFIGURED;
}
