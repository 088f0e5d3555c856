// Stands in for Java.Util.Observable (Mono.Android): tells its observers when it has changed.
using System.Collections.Generic;

namespace Java.Util
{
    public class Observable : Java.Lang.Object
    {
        readonly List<IObserver> _observers = new List<IObserver>();
        bool _changed;

        public void AddObserver(IObserver o) { lock (_observers) if (!_observers.Contains(o)) _observers.Add(o); }
        public void DeleteObserver(IObserver o) { lock (_observers) _observers.Remove(o); }
        protected void SetChanged() { _changed = true; }
        public bool HasChanged => _changed;

        public void NotifyObservers(Java.Lang.Object arg)
        {
            IObserver[] observers;
            lock (_observers)
            {
                if (!_changed) return;
                _changed = false;
                observers = _observers.ToArray();
            }
            for (int i = observers.Length - 1; i >= 0; i--) observers[i].Update(this, arg);
        }
    }
}
