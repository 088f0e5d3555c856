// Stands in for Android.Bluetooth.GattProperty (Mono.Android): what a characteristic allows.
using System;

namespace Android.Bluetooth
{
    [Flags]
    public enum GattProperty
    {
        Broadcast = 1,
        Read = 2,
        WriteNoResponse = 4,
        Write = 8,
        Notify = 16,
        Indicate = 32
    }
}
