// Stands in for Android.Support.V4.App.FragmentTransaction (support library v4): a list of fragment adds, removes
// and replaces that its FragmentManager runs on Commit; AddToBackStack lets Back undo it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Support.V4.App
{
    public class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager _manager;
        readonly List<Action<List<Action>>> _ops = new List<Action<List<Action>>>();
        bool _addToBackStack;

        internal FragmentTransaction(FragmentManager manager) { _manager = manager; }

        public FragmentTransaction Add(Fragment fragment, string tag) => Add(0, fragment, tag);
        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Add(containerViewId, fragment, null);
        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            _ops.Add(undo => { _manager.AddFragment(fragment, containerViewId, tag); undo.Add(() => _manager.RemoveFragment(fragment)); });
            return this;
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Replace(containerViewId, fragment, null);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            _ops.Add(undo =>
            {
                foreach (var old in _manager.Fragments.Where(f => f.Id == containerViewId && containerViewId != 0).ToList())
                {
                    _manager.RemoveFragment(old);
                    var id = old.Id; var oldTag = old.Tag;
                    undo.Add(() => _manager.AddFragment(old, id, oldTag));
                }
                _manager.AddFragment(fragment, containerViewId, tag);
                undo.Add(() => _manager.RemoveFragment(fragment));
            });
            return this;
        }

        public FragmentTransaction Remove(Fragment fragment)
        {
            _ops.Add(undo =>
            {
                var id = fragment.Id; var tag = fragment.Tag;
                _manager.RemoveFragment(fragment);
                undo.Add(() => _manager.AddFragment(fragment, id, tag));
            });
            return this;
        }

        public FragmentTransaction Show(Fragment fragment)
        {
            _ops.Add(undo => { if (fragment.View != null) fragment.View.Visibility = Android.Views.ViewStates.Visible; fragment.OnHiddenChanged(false); });
            return this;
        }

        public FragmentTransaction Hide(Fragment fragment)
        {
            _ops.Add(undo => { if (fragment.View != null) fragment.View.Visibility = Android.Views.ViewStates.Gone; fragment.OnHiddenChanged(true); });
            return this;
        }

        public FragmentTransaction AddToBackStack(string name) { _addToBackStack = true; return this; }
        /// <summary>
        /// Animations and transitions are ignored in this stub; the support library plays them when
        /// the transaction runs.
        /// </summary>
        public FragmentTransaction SetCustomAnimations(int enter, int exit) => this;
        public FragmentTransaction SetCustomAnimations(int enter, int exit, int popEnter, int popExit) => this;
        public FragmentTransaction SetTransition(int transit) => this;

        /// <summary>
        /// This stub runs the operations at once, in call order, while the support library
        /// schedules a commit to run later on the main thread; a second Commit here runs them
        /// again, where the library throws.
        /// </summary>
        public int Commit()
        {
            var undo = new List<Action>();
            foreach (var op in _ops) op(undo);
            if (_addToBackStack) _manager.PushBackStack(undo);
            return _addToBackStack ? _manager.BackStackEntryCount - 1 : -1;
        }

        public int CommitAllowingStateLoss() => Commit();
    }
}
