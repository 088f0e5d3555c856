// Stand-in for Android.Views.KeyEvent (Mono.Android): a key press (the device types text and presses no keys).
namespace Android.Views
{
    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }

        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
    }
}
