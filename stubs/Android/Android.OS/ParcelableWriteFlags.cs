// Stands in for Android.OS.ParcelableWriteFlags (Mono.Android).
using System;

namespace Android.OS
{
    [Flags]
    public enum ParcelableWriteFlags
    {
        None = 0,
        ReturnValue = 1
    }
}
