// Stands in for Android.Support.V4.App.FragmentManager (support library v4): keeps an activity's (or a fragment's)
// fragments, runs their transactions at once, and brings each one to the host's lifecycle state.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;

namespace Android.Support.V4.App
{
    public class FragmentManager : Java.Lang.Object
    {
        internal enum State { None, Created, Started, Resumed }

        readonly List<Fragment> _added = new List<Fragment>();
        readonly Stack<List<Action>> _backStack = new Stack<List<Action>>();
        internal FragmentActivity Host;
        internal Fragment ParentFragment;
        internal State HostState;

        internal FragmentManager(FragmentActivity host, Fragment parent = null)
        {
            Host = host;
            ParentFragment = parent;
            HostState = parent == null ? State.None : (parent.IsResumed ? State.Resumed : State.Created);
        }

        public IList<Fragment> Fragments => _added.ToList();
        public int BackStackEntryCount => _backStack.Count;

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
        /// <summary>
        /// Always false, because each commit here has already run at once; the support library runs
        /// queued transactions and returns true if any ran.
        /// </summary>
        public bool ExecutePendingTransactions() => false;
        public Fragment FindFragmentByTag(string tag) => _added.LastOrDefault(f => f.Tag == tag);
        public Fragment FindFragmentById(int id) => _added.LastOrDefault(f => f.Id == id);

        /// <summary>
        /// Pops at once, where the support library queues the pop to run later.
        /// </summary>
        public void PopBackStack() { PopBackStackImmediate(); }
        public bool PopBackStackImmediate()
        {
            if (_backStack.Count == 0) return false;
            var undo = _backStack.Pop();
            for (int i = undo.Count - 1; i >= 0; i--) undo[i]();
            return true;
        }

        internal void PushBackStack(List<Action> undo) { _backStack.Push(undo); }

        ViewGroup FindContainer(int containerId)
        {
            if (containerId == 0) return null;
            var root = ParentFragment?.View;
            return (root != null ? root.FindViewById(containerId) : Host?.FindViewById(containerId)) as ViewGroup;
        }

        internal void AddFragment(Fragment fragment, int containerId, string tag)
        {
            fragment.Id = containerId;
            if (tag != null) fragment.Tag = tag;
            fragment.FragmentManager = this;
            fragment.ParentFragment = ParentFragment;
            fragment.IsRemoving = false;
            fragment.IsDetached = false;
            _added.Add(fragment);
            fragment.Activity = Host;
            fragment.OnAttach(Host);
            fragment.OnAttach((Android.Content.Context)Host);
            fragment.OnCreate(null);
            if (fragment is DialogFragment shown) shown.CreateDialog();
            var container = FindContainer(containerId);
            var inflater = LayoutInflater.From(Host);
            var view = fragment.OnCreateView(inflater, container, null);
            fragment.View = view;
            if (view != null)
            {
                if (container != null) container.AddView(view);
                fragment.OnViewCreated(view, null);
            }
            fragment.OnActivityCreated(null);
            if (fragment is DialogFragment dialog) dialog.AttachDialog();
            if (HostState >= State.Started) { fragment.OnStart(); fragment.ChildManagerOrNull?.DispatchStart(); }
            if (HostState >= State.Resumed) { fragment.OnResume(); fragment.IsResumed = true; fragment.ChildManagerOrNull?.DispatchResume(); }
        }

        internal void RemoveFragment(Fragment fragment)
        {
            if (!_added.Remove(fragment)) return;
            fragment.IsRemoving = true;
            if (fragment.IsResumed) { fragment.OnPause(); fragment.IsResumed = false; }
            if (HostState >= State.Started) fragment.OnStop();
            fragment.ChildManagerOrNull?.DispatchDestroy();
            if (fragment.View != null)
            {
                fragment.OnDestroyView();
                (fragment.View.Parent as ViewGroup)?.RemoveView(fragment.View);
            }
            if (fragment is DialogFragment dialog) dialog.DetachDialog();
            fragment.OnDestroy();
            fragment.OnDetach();
            fragment.IsDetached = true;
            fragment.View = null;
            fragment.Activity = null;
            fragment.FragmentManager = null;
        }

        internal void DispatchStart()
        {
            HostState = State.Started;
            foreach (var f in _added.ToList()) { f.OnStart(); f.ChildManagerOrNull?.DispatchStart(); }
        }

        internal void DispatchResume()
        {
            HostState = State.Resumed;
            foreach (var f in _added.ToList()) { f.OnResume(); f.IsResumed = true; f.ChildManagerOrNull?.DispatchResume(); }
        }

        internal void DispatchPause()
        {
            HostState = State.Started;
            foreach (var f in _added.ToList()) { f.ChildManagerOrNull?.DispatchPause(); if (f.IsResumed) { f.OnPause(); f.IsResumed = false; } }
        }

        internal void DispatchStop()
        {
            HostState = State.Created;
            foreach (var f in _added.ToList()) { f.ChildManagerOrNull?.DispatchStop(); f.OnStop(); }
        }

        internal void DispatchSaveInstanceState(Bundle outState)
        {
            foreach (var f in _added.ToList()) f.OnSaveInstanceState(outState);
        }

        internal void DispatchDestroy()
        {
            // Each fragment goes through RemoveFragment, so IsRemoving is true during its
            // OnDestroy; the support library leaves it false when only the host is destroyed.
            foreach (var f in _added.ToList()) RemoveFragment(f);
            HostState = State.None;
        }
    }
}
