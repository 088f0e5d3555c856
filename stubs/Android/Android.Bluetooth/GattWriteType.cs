// Stand-in for Android.Bluetooth.GattWriteType (Mono.Android): write with or without response.
namespace Android.Bluetooth
{
    public enum GattWriteType
    {
        NoResponse = 1,
        Default = 2,
    }
}
