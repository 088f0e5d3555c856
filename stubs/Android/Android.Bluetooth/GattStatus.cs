// Stand-in for Android.Bluetooth.GattStatus (Mono.Android): the status of a GATT operation.
namespace Android.Bluetooth
{
    public enum GattStatus
    {
        Success = 0,
        ReadNotPermitted = 2,
        WriteNotPermitted = 3,
        Failure = 257,
    }
}
