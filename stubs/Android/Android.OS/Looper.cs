// Stand-in for Android.OS.Looper (Mono.Android): a thread's message queue. The main looper runs on the thread that
// prepared it (the device host); when nothing has, it runs on a background thread of its own.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
    public sealed class Looper : Java.Lang.Object
    {
        [ThreadStatic] static Looper current;
        static Looper main;
        static readonly object gate = new object();

        readonly List<Tuple<long, long, Action>> queue = new List<Tuple<long, long, Action>>();
        long sequence;
        bool quitting;

        Looper(Thread thread) { Thread = thread; }

        public Thread Thread { get; private set; }

        public static Looper MyLooper() => current;

        public static void Prepare()
        {
            if (current != null) throw new Java.Lang.RuntimeException("Only one Looper may be created per thread");
            current = new Looper(Thread.CurrentThread);
        }

        public static void PrepareMainLooper()
        {
            Prepare();
            lock (gate)
            {
                if (main != null) throw new Java.Lang.IllegalStateException("The main Looper has already been prepared.");
                main = current;
            }
        }

        public static Looper MainLooper
        {
            get
            {
                lock (gate)
                {
                    if (main == null)
                    {
                        var looper = new Looper(null);
                        var thread = new Thread(() => { current = looper; Loop(); }) { IsBackground = true, Name = "main" };
                        looper.Thread = thread;
                        main = looper;
                        thread.Start();
                    }
                    return main;
                }
            }
        }

        /// <summary>Runs the current thread's queue until Quit.</summary>
        public static void Loop()
        {
            var looper = current ?? throw new Java.Lang.RuntimeException("No Looper; Looper.prepare() wasn't called on this thread.");
            while (looper.PumpOnce(Timeout.Infinite)) { }
        }

        public void Quit()
        {
            lock (queue) { quitting = true; Monitor.PulseAll(queue); }
        }

        internal bool IsCurrentThread => Thread == System.Threading.Thread.CurrentThread;

        internal void Enqueue(Action action, long delayMillis)
        {
            lock (queue)
            {
                long due = Environment.TickCount + Math.Max(0, delayMillis);
                int i = queue.FindIndex(t => t.Item1 > due);
                var item = Tuple.Create(due, sequence++, action);
                if (i < 0) queue.Add(item); else queue.Insert(i, item);
                Monitor.PulseAll(queue);
            }
        }

        /// <summary>Runs the next due message, waiting up to timeoutMillis for one; false once quit or timed out.</summary>
        public bool PumpOnce(int timeoutMillis)
        {
            Action action = null;
            long deadline = timeoutMillis == Timeout.Infinite ? long.MaxValue : Environment.TickCount + (long)timeoutMillis;
            lock (queue)
            {
                while (!quitting)
                {
                    long now = Environment.TickCount;
                    if (queue.Count > 0 && queue[0].Item1 <= now) { action = queue[0].Item3; queue.RemoveAt(0); break; }
                    long wait = Math.Min(queue.Count > 0 ? queue[0].Item1 - now : long.MaxValue, deadline - now);
                    if (wait <= 0) return false;
                    Monitor.Wait(queue, (int)Math.Min(wait, int.MaxValue));
                }
                if (quitting) return false;
            }
            action();
            return true;
        }
    }
}
