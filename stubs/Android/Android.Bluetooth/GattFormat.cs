// Stands in for Android.Bluetooth.GattFormat (Mono.Android): integer formats of characteristic values (the low
// nibble is the size in bytes).
namespace Android.Bluetooth
{
    public enum GattFormat
    {
        Uint8 = 17,
        Uint16 = 18,
        Uint32 = 20,
        Sint8 = 33,
        Sint16 = 34,
        Sint32 = 36
    }
}
