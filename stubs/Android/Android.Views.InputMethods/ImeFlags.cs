// Stands in for Android.Views.InputMethods.ImeFlags (Mono.Android): keyboard option flags.
using System;

namespace Android.Views.InputMethods
{
    [Flags]
    public enum ImeFlags
    {
        NoExtractUi = 0x10000000
    }
}
