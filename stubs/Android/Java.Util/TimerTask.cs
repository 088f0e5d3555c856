// Stands in for Java.Util.TimerTask (Mono.Android): work a Timer runs once or repeatedly.
using Java.Lang;

namespace Java.Util
{
    public abstract class TimerTask : Object, IRunnable
    {
        internal volatile bool Cancelled;

        public abstract void Run();
    }
}
