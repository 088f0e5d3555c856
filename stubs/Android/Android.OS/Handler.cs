// Stand-in for Android.OS.Handler: posts actions to a looper's queue (the main looper unless another is given).
using System;
using System.Collections.Generic;

namespace Android.OS
{
    /// <summary>
    /// Unlike Android, a Handler made on a thread with no looper falls back to the main looper
    /// instead of throwing. Post always returns true, even after the looper's Quit, and
    /// RemoveCallbacksAndMessages drops every pending post whatever the token.
    /// </summary>
    public class Handler : Java.Lang.Object
    {
        private readonly Looper _looper;
        private readonly List<Action> _posted = new List<Action>();
        private readonly Dictionary<Java.Lang.IRunnable, Action> _runnables = new Dictionary<Java.Lang.IRunnable, Action>();
        private readonly List<KeyValuePair<Action, Action>> _actions = new List<KeyValuePair<Action, Action>>();

        public Handler() : this(Looper.MyLooper() ?? Looper.MainLooper) { }
        public Handler(Looper looper) { _looper = looper ?? Looper.MainLooper; }

        public Looper Looper => _looper;

        public bool Post(Action action) => PostDelayed(action, 0);

        public bool PostDelayed(Action action, long delayMillis)
        {
            Action wrapped = null;
            wrapped = () => { lock (_posted) { _posted.Remove(wrapped); _actions.RemoveAll(p => p.Value == wrapped); } action(); };
            lock (_posted) { _posted.Add(wrapped); _actions.Add(new KeyValuePair<Action, Action>(action, wrapped)); }
            _looper.Enqueue(wrapped, delayMillis);
            return true;
        }

        public bool Post(Java.Lang.IRunnable runnable) => PostDelayed(runnable, 0);

        public bool PostDelayed(Java.Lang.IRunnable runnable, long delayMillis)
        {
            Action action = runnable.Run;
            Action wrapped = null;
            wrapped = () => { lock (_posted) { _posted.Remove(wrapped); _runnables.Remove(runnable); } action(); };
            lock (_posted) { _posted.Add(wrapped); _runnables[runnable] = wrapped; }
            _looper.Enqueue(wrapped, delayMillis);
            return true;
        }

        public void RemoveCallbacks(Java.Lang.IRunnable runnable)
        {
            Action wrapped;
            lock (_posted)
            {
                if (!_runnables.TryGetValue(runnable, out wrapped)) return;
                _runnables.Remove(runnable);
                _posted.Remove(wrapped);
            }
            _looper.Remove(wrapped);
        }

        /// <summary>Takes back every pending post of this action.</summary>
        public void RemoveCallbacks(Action action)
        {
            List<Action> removed;
            lock (_posted)
            {
                removed = _actions.FindAll(p => p.Key == action).ConvertAll(p => p.Value);
                _actions.RemoveAll(p => p.Key == action);
                foreach (var w in removed) _posted.Remove(w);
            }
            foreach (var w in removed) _looper.Remove(w);
        }

        public void RemoveCallbacksAndMessages(Java.Lang.Object token)
        {
            List<Action> all;
            lock (_posted) { all = new List<Action>(_posted); _posted.Clear(); _runnables.Clear(); _actions.Clear(); }
            foreach (var a in all) _looper.Remove(a);
        }
    }
}
