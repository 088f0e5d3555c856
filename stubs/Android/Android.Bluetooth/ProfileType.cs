// Stand-in for Android.Bluetooth.ProfileType (Mono.Android): the Bluetooth profiles.
namespace Android.Bluetooth
{
    public enum ProfileType
    {
        Gatt = 7,
        GattServer = 8,
    }
}
