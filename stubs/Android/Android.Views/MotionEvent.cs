// Stand-in for Android.Views.MotionEvent (Mono.Android): one touch event.
namespace Android.Views
{
    public sealed class MotionEvent : Java.Lang.Object
    {
        MotionEvent() { }

        public MotionEventActions Action { get; private set; }
        public float RawX { get; private set; }
        public float RawY { get; private set; }
        public float GetX() => RawX;
        public float GetY() => RawY;

        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState) =>
            new MotionEvent { Action = action, RawX = x, RawY = y };
    }
}
