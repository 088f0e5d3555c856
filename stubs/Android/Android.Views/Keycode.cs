// Stand-in for Android.Views.Keycode (Mono.Android): key codes.
namespace Android.Views
{
    public enum Keycode
    {
        Unknown = 0,
        Back = 4,
        Enter = 66,
    }
}
