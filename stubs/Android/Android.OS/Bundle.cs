// Stand-in for Android.OS.Bundle (Mono.Android): saved state handed to lifecycle calls.
namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object
    {
    }
}
