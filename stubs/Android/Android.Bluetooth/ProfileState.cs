// Stand-in for Android.Bluetooth.ProfileState (Mono.Android): the state of a profile connection.
namespace Android.Bluetooth
{
    public enum ProfileState
    {
        Disconnected = 0,
        Connecting = 1,
        Connected = 2,
        Disconnecting = 3,
    }
}
