// Stand-in for Android.App.FragmentManager: keeps an activity's fragments, runs transactions and the fragment back stack.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class FragmentManager : Java.Lang.Object
    {
        private readonly Activity _activity;
        private readonly List<Fragment> _added = new List<Fragment>();
        private readonly List<FragmentTransaction> _backStack = new List<FragmentTransaction>();
        private readonly List<FragmentTransaction> _pending = new List<FragmentTransaction>();

        public FragmentManager(Activity activity)
        {
            _activity = activity;
            activity?.FragmentManagers.Add(this);
        }

        public IList<Fragment> Fragments => _added.ToList();
        public int BackStackEntryCount => _backStack.Count;

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        /// <summary>
        /// Searches only fragments now added in this stub, unlike Android, which also finds removed
        /// fragments still held by the back stack.
        /// </summary>
        public Fragment FindFragmentByTag(string tag) => _added.LastOrDefault(f => f.Tag == tag && tag != null);
        public Fragment FindFragmentById(int id) => _added.LastOrDefault(f => f.Id == id);
        public T FindFragmentById<T>(int id) where T : Fragment => FindFragmentById(id) as T;
        public T FindFragmentByTag<T>(string tag) where T : Fragment => FindFragmentByTag(tag) as T;

        internal void Enqueue(FragmentTransaction transaction)
        {
            lock (_pending) _pending.Add(transaction);
            new Handler(Looper.MainLooper).Post(() => ExecutePendingTransactions());
        }

        public bool ExecutePendingTransactions()
        {
            List<FragmentTransaction> run;
            lock (_pending) { run = new List<FragmentTransaction>(_pending); _pending.Clear(); }
            foreach (var t in run) Execute(t);
            return run.Count > 0;
        }

        internal void Execute(FragmentTransaction t)
        {
            foreach (var op in t.Ops)
            {
                switch (op.Kind)
                {
                    case FragmentTransaction.OpKind.Add:
                        AddFragment(op.Fragment, op.ContainerId, op.Tag);
                        break;
                    case FragmentTransaction.OpKind.Replace:
                        foreach (var old in _added.Where(f => f.Id == op.ContainerId && op.ContainerId != 0).ToList())
                        {
                            op.Removed.Add(old);
                            RemoveFragment(old);
                        }
                        AddFragment(op.Fragment, op.ContainerId, op.Tag);
                        break;
                    case FragmentTransaction.OpKind.Remove:
                        RemoveFragment(op.Fragment);
                        break;
                    case FragmentTransaction.OpKind.Hide:
                        SetHidden(op.Fragment, true);
                        break;
                    case FragmentTransaction.OpKind.Show:
                        SetHidden(op.Fragment, false);
                        break;
                }
            }
            if (t.AddedToBackStack) _backStack.Add(t);
        }

        private void SetHidden(Fragment f, bool hidden)
        {
            if (f == null) return;
            f.IsHidden = hidden;
            if (f.View != null) f.View.Visibility = hidden ? ViewStates.Gone : ViewStates.Visible;
            f.OnHiddenChanged(hidden);
        }

        internal void AddFragment(Fragment f, int containerId, string tag, ViewGroup holder = null)
        {
            if (f == null || _added.Contains(f)) return;
            f.Tag = tag ?? f.Tag;
            f.Id = containerId;
            f.Activity = _activity;
            f.FragmentManager = this;
            f.IsRemoving = false;
            _added.Add(f);
            f.IsAdded = true;
            // This stub calls both overloads directly, so OnAttach(Activity) runs even when an
            // override of OnAttach(Context) skips base, unlike Android, where the base
            // OnAttach(Context) calls it.
            f.OnAttach(_activity);
            f.OnAttach((Android.Content.Context)_activity);
            // This stub always passes a null Bundle, unlike Android, which hands a recreated
            // fragment its saved state.
            f.OnCreate(null);
            ViewGroup container = holder ?? (containerId != 0 ? _activity?.FindViewById(containerId) as ViewGroup : null);
            var view = f.PerformCreateView(LayoutInflater.From(_activity), container);
            f.View = view;
            if (view != null && container != null) container.AddView(view);
            if (view != null) f.OnViewCreated(view, null);
            f.PerformViewReady();
            f.OnActivityCreated(null);
            f.OnStart();
            if (_activity != null && _activity.IsResumed)
            {
                f.OnResume();
                f.IsResumed = true;
            }
        }

        internal void RemoveFragment(Fragment f)
        {
            if (f == null || !_added.Contains(f)) return;
            f.IsRemoving = true;
            if (f.IsResumed) { f.OnPause(); f.IsResumed = false; }
            f.OnStop();
            var view = f.View;
            f.OnDestroyView();
            (view?.Parent as ViewGroup)?.RemoveView(view);
            f.PerformDestroyViewExtra();
            f.View = null;
            f.OnDestroy();
            f.OnDetach();
            _added.Remove(f);
            f.IsAdded = false;
            f.Activity = null;
        }

        public void PopBackStack() => new Handler(Looper.MainLooper).Post(() => PopBackStackImmediate());

        public bool PopBackStackImmediate()
        {
            ExecutePendingTransactions();
            if (_backStack.Count == 0) return false;
            var t = _backStack[_backStack.Count - 1];
            _backStack.RemoveAt(_backStack.Count - 1);
            for (int i = t.Ops.Count - 1; i >= 0; i--)
            {
                var op = t.Ops[i];
                switch (op.Kind)
                {
                    case FragmentTransaction.OpKind.Add:
                        RemoveFragment(op.Fragment);
                        break;
                    case FragmentTransaction.OpKind.Replace:
                        RemoveFragment(op.Fragment);
                        foreach (var old in op.Removed) AddFragment(old, op.ContainerId, old.Tag);
                        break;
                    case FragmentTransaction.OpKind.Remove:
                        AddFragment(op.Fragment, op.ContainerId, op.Fragment.Tag);
                        break;
                    case FragmentTransaction.OpKind.Hide:
                        SetHidden(op.Fragment, false);
                        break;
                    case FragmentTransaction.OpKind.Show:
                        SetHidden(op.Fragment, true);
                        break;
                }
            }
            return true;
        }

        internal void DispatchResume()
        {
            foreach (var f in _added.ToList()) if (!f.IsResumed) { f.OnResume(); f.IsResumed = true; }
        }

        internal void DispatchPause()
        {
            foreach (var f in _added.ToList()) if (f.IsResumed) { f.OnPause(); f.IsResumed = false; }
        }

        internal void DispatchDestroy()
        {
            foreach (var f in _added.ToList()) RemoveFragment(f);
        }
    }
}
