// Stands in for Android.Views.ViewTreeObserver (Mono.Android): hears a view tree's layout and draw passes. There is no
// real pass here: when a listener is added, one layout and pre-draw round is run on the next turn of the main looper
// (the pass that follows attaching a view).
using System;
using System.Collections.Generic;

namespace Android.Views
{
    public sealed class ViewTreeObserver : Java.Lang.Object
    {
        public interface IOnGlobalLayoutListener : Android.Runtime.IJavaObject
        {
            void OnGlobalLayout();
        }

        public interface IOnPreDrawListener : Android.Runtime.IJavaObject
        {
            bool OnPreDraw();
        }

        public class PreDrawEventArgs : EventArgs
        {
            public PreDrawEventArgs(bool handled) { Handled = handled; }

            public bool Handled { get; set; }
        }

        readonly List<IOnGlobalLayoutListener> _layoutListeners = new List<IOnGlobalLayoutListener>();
        readonly List<IOnPreDrawListener> _preDrawListeners = new List<IOnPreDrawListener>();
        EventHandler<PreDrawEventArgs> _preDraw;
        bool _passPending;

        internal ViewTreeObserver() { }

        public bool IsAlive => true;

        public event EventHandler<PreDrawEventArgs> PreDraw
        {
            add { _preDraw += value; SchedulePass(); }
            remove { _preDraw -= value; }
        }

        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener listener)
        {
            _layoutListeners.Add(listener);
            SchedulePass();
        }

        public void AddOnPreDrawListener(IOnPreDrawListener listener)
        {
            _preDrawListeners.Add(listener);
            SchedulePass();
        }

        public void RemoveOnPreDrawListener(IOnPreDrawListener listener) { _preDrawListeners.Remove(listener); }

        public void RemoveOnGlobalLayoutListener(IOnGlobalLayoutListener listener) { _layoutListeners.Remove(listener); }

        void SchedulePass()
        {
            if (_passPending) return;
            _passPending = true;
            new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() =>
            {
                _passPending = false;
                foreach (var listener in _layoutListeners.ToArray()) listener.OnGlobalLayout();
                foreach (var listener in _preDrawListeners.ToArray()) listener.OnPreDraw();
                _preDraw?.Invoke(this, new PreDrawEventArgs(true));
            });
        }
    }
}
