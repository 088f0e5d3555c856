// Stand-in for Android.App.FragmentTransaction: a batch of fragment adds/replaces/removes, run when committed.
using System;
using System.Collections.Generic;

namespace Android.App
{
    public class FragmentTransaction : Java.Lang.Object
    {
        internal enum OpKind { Add, Replace, Remove, Hide, Show }

        internal class Op
        {
            public OpKind Kind;
            public int ContainerId;
            public Fragment Fragment;
            public string Tag;
            public List<Fragment> Removed = new List<Fragment>();
        }

        private readonly FragmentManager _manager;
        internal readonly List<Op> Ops = new List<Op>();
        internal bool AddedToBackStack;
        internal string BackStackName;

        internal FragmentTransaction(FragmentManager manager) { _manager = manager; }

        private FragmentTransaction Push(OpKind kind, int containerId, Fragment fragment, string tag)
        {
            Ops.Add(new Op { Kind = kind, ContainerId = containerId, Fragment = fragment, Tag = tag });
            return this;
        }

        public FragmentTransaction Add(Fragment fragment, string tag) => Push(OpKind.Add, 0, fragment, tag);
        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Push(OpKind.Add, containerViewId, fragment, null);
        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) => Push(OpKind.Add, containerViewId, fragment, tag);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Push(OpKind.Replace, containerViewId, fragment, null);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag) => Push(OpKind.Replace, containerViewId, fragment, tag);
        public FragmentTransaction Remove(Fragment fragment) => Push(OpKind.Remove, 0, fragment, null);
        public FragmentTransaction Hide(Fragment fragment) => Push(OpKind.Hide, 0, fragment, null);
        public FragmentTransaction Show(Fragment fragment) => Push(OpKind.Show, 0, fragment, null);
        public FragmentTransaction AddToBackStack(string name) { AddedToBackStack = true; BackStackName = name; return this; }
        /// <summary>
        /// The animation and transition arguments are ignored in this stub; Android plays them when
        /// the transaction runs.
        /// </summary>
        public FragmentTransaction SetCustomAnimations(int enter, int exit) => this;
        public FragmentTransaction SetCustomAnimations(int enter, int exit, int popEnter, int popExit) => this;
        public FragmentTransaction SetTransition(int transit) => this;

        /// <summary>
        /// Always returns 0 and never checks for a second commit, whereas Android throws
        /// IllegalStateException on a second commit and returns the back stack entry id, or a
        /// negative number.
        /// </summary>
        public int Commit() { _manager.Enqueue(this); return 0; }
        public int CommitAllowingStateLoss() => Commit();
        public void CommitNow() => _manager.Execute(this);
    }
}
