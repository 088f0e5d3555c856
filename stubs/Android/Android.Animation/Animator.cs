// Stands in for Android.Animation.Animator (Mono.Android): an animation of values over time. Nothing is drawn here,
// so a started animator jumps to its end at once.
namespace Android.Animation
{
    public abstract class Animator : Java.Lang.Object
    {
        public long Duration { get; protected set; } = 300;

        public abstract void Start();
    }
}
