// Stand-in for Android.OS.Looper: a message queue run by one thread; the device's main thread runs the main looper.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
    /// <summary>
    /// Unlike Android, a second Prepare or PrepareMainLooper is ignored rather than throwing, and
    /// MainLooper makes the main looper on whichever thread first reads it. Loop with no looper
    /// returns at once, Quit leaves queued messages in place, and a message's exception is written
    /// to standard error while the loop goes on.
    /// </summary>
    public class Looper : Java.Lang.Object
    {
        private static Looper _main;
        [ThreadStatic] private static Looper _current;

        private readonly object _lock = new object();
        private readonly List<KeyValuePair<DateTime, Action>> _queue = new List<KeyValuePair<DateTime, Action>>();

        public Thread Thread { get; private set; }

        public static Looper MainLooper
        {
            get
            {
                if (_main == null) PrepareMainLooper();
                return _main;
            }
        }

        public static Looper MyLooper() => _current;

        public static void Prepare()
        {
            if (_current == null) _current = new Looper { Thread = Thread.CurrentThread };
        }

        public static void PrepareMainLooper()
        {
            lock (typeof(Looper))
            {
                if (_main == null)
                {
                    _main = new Looper { Thread = Thread.CurrentThread };
                    _current = _main;
                }
            }
        }

        public bool IsCurrentThread => Thread == Thread.CurrentThread;

        internal void Enqueue(Action action, long delayMillis)
        {
            lock (_lock)
            {
                var when = DateTime.UtcNow.AddMilliseconds(Math.Max(0, delayMillis));
                int i = _queue.Count;
                while (i > 0 && _queue[i - 1].Key > when) i--;
                _queue.Insert(i, new KeyValuePair<DateTime, Action>(when, action));
                Monitor.PulseAll(_lock);
            }
        }

        internal void Remove(Action action)
        {
            lock (_lock) _queue.RemoveAll(p => p.Value == action);
        }

        internal void RemoveAll(Func<Action, bool> match)
        {
            lock (_lock) _queue.RemoveAll(p => match(p.Value));
        }

        /// <summary>Runs every message that is due; waits at most maxWait for one to become due. Returns the number run.</summary>
        public int RunPending(TimeSpan maxWait)
        {
            int run = 0;
            var until = DateTime.UtcNow + maxWait;
            while (true)
            {
                Action next = null;
                lock (_lock)
                {
                    var now = DateTime.UtcNow;
                    if (_queue.Count > 0 && _queue[0].Key <= now)
                    {
                        next = _queue[0].Value;
                        _queue.RemoveAt(0);
                    }
                    else if (run > 0 || now >= until)
                    {
                        return run;
                    }
                    else
                    {
                        var wait = until - now;
                        if (_queue.Count > 0 && _queue[0].Key - now < wait) wait = _queue[0].Key - now;
                        Monitor.Wait(_lock, wait < TimeSpan.Zero ? TimeSpan.Zero : wait);
                        continue;
                    }
                }
                try
                {
                    next();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("Uncaught exception on the main thread: " + e);
                }
                run++;
            }
        }

        public static void Loop()
        {
            var looper = MyLooper();
            while (looper != null && !looper._quit) looper.RunPending(TimeSpan.FromMilliseconds(100));
        }

        private volatile bool _quit;
        public void Quit() { _quit = true; }
    }
}
