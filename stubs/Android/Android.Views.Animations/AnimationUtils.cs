// Stands in for Android.Views.Animations.AnimationUtils (Mono.Android).
using Android.Content;

namespace Android.Views.Animations
{
    public static class AnimationUtils
    {
        /// <summary>
        /// Any id gives an animation here, unlike Android, which throws Resources.NotFoundException
        /// for an unknown one.
        /// </summary>
        public static Animation LoadAnimation(Context context, int id) => new Animation(id);
    }
}
