// Stand-in for Android.Content.IntentFilter: the actions a broadcast receiver listens for.
using System.Collections.Generic;

namespace Android.Content
{
    public class IntentFilter : Java.Lang.Object
    {
        private readonly List<string> _actions = new List<string>();

        public IntentFilter() { }
        public IntentFilter(string action) { AddAction(action); }

        /// <summary>
        /// Duplicates are kept here, so CountActions counts them; Android adds an action only once.
        /// </summary>
        public void AddAction(string action) { if (action != null) _actions.Add(action); }
        public bool HasAction(string action) => action != null && _actions.Contains(action);
        public int CountActions() => _actions.Count;
        public string GetAction(int index) => _actions[index];
    }
}
