// Stands in for Android.Animation.AnimatorSet (Mono.Android): animators played together or in order; Start runs them
// all to their end.
using System.Collections.Generic;

namespace Android.Animation
{
    public sealed class AnimatorSet : Animator
    {
        readonly List<Animator> _animators = new List<Animator>();

        public Builder Play(Animator anim)
        {
            _animators.Add(anim);
            return new Builder(this);
        }

        public override void Start()
        {
            foreach (var animator in _animators) animator.Start();
        }

        public sealed class Builder : Java.Lang.Object
        {
            readonly AnimatorSet _set;

            internal Builder(AnimatorSet set) { _set = set; }

            public Builder With(Animator anim) { _set._animators.Add(anim); return this; }
        }
    }
}
