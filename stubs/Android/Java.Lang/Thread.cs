// Stand-in for Java.Lang.Thread (Mono.Android): java.lang.Thread, run on a .NET thread.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Thread : Object, IRunnable
    {
        // Stand-in for java.lang.Thread.UncaughtExceptionHandler.
        [Register("java/lang/Thread$UncaughtExceptionHandler", "", "Java.Lang.Thread/IUncaughtExceptionHandlerInvoker")]
        public interface IUncaughtExceptionHandler : IJavaObject
        {
            void UncaughtException(Thread thread, Throwable ex);
        }

        readonly Action runHandler;
        System.Threading.Thread thread;

        public Thread(Action runHandler) { this.runHandler = runHandler; }

        public virtual void Run()
        {
            runHandler?.Invoke();
        }

        public virtual void Start()
        {
            lock (this) {
                if (thread != null)
                    throw new IllegalThreadStateException();
                // Always a background thread, so the process can exit while it runs; Java threads
                // are usually non-daemon.
                thread = new System.Threading.Thread(Run) { IsBackground = true };
            }
            thread.Start();
        }

        public static void Sleep(long millis) { System.Threading.Thread.Sleep(TimeSpan.FromMilliseconds(millis)); }
    }
}
