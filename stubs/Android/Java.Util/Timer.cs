// Stands in for Java.Util.Timer (Mono.Android): runs its tasks on one background thread, at their times.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Java.Util
{
    public class Timer : Java.Lang.Object
    {
        sealed class Entry { public TimerTask Task; public DateTime Due; public long Period; }

        readonly List<Entry> _queue = new List<Entry>();
        bool _cancelled;
        Thread _thread;

        public Timer() { }
        public Timer(bool isDaemon) { }

        public void Schedule(TimerTask task, long delay) => Add(task, delay, 0);
        public void Schedule(TimerTask task, long delay, long period) => Add(task, delay, period);

        void Add(TimerTask task, long delay, long period)
        {
            if (delay < 0) throw new Java.Lang.IllegalArgumentException("Negative delay.");
            lock (_queue)
            {
                if (_cancelled) throw new Java.Lang.IllegalStateException("Timer already cancelled.");
                _queue.Add(new Entry { Task = task, Due = DateTime.UtcNow.AddMilliseconds(delay), Period = period });
                if (_thread == null)
                {
                    _thread = new Thread(Loop) { IsBackground = true, Name = "Timer" };
                    _thread.Start();
                }
                Monitor.PulseAll(_queue);
            }
        }

        void Loop()
        {
            while (true)
            {
                Entry next;
                lock (_queue)
                {
                    while (true)
                    {
                        if (_cancelled) return;
                        _queue.RemoveAll(e => e.Task.Cancelled);
                        next = _queue.OrderBy(e => e.Due).FirstOrDefault();
                        if (next == null) { Monitor.Wait(_queue); continue; }
                        var wait = next.Due - DateTime.UtcNow;
                        if (wait <= TimeSpan.Zero) break;
                        Monitor.Wait(_queue, wait);
                    }
                    if (next.Period > 0) next.Due = next.Due.AddMilliseconds(next.Period); else _queue.Remove(next);
                }
                next.Task.Run();
            }
        }

        public void Cancel()
        {
            lock (_queue)
            {
                _cancelled = true;
                _queue.Clear();
                Monitor.PulseAll(_queue);
            }
        }

        public int Purge()
        {
            lock (_queue) return _queue.RemoveAll(e => e.Task.Cancelled);
        }
    }
}
