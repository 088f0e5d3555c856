// Stands in for Android.Animation.ObjectAnimator (Mono.Android): animates a named float property of a view
// ("alpha", "translationX", ...). Start sets the last value at once.
using System;
using Android.Views;

namespace Android.Animation
{
    public sealed class ObjectAnimator : Animator
    {
        readonly Java.Lang.Object _target;
        readonly string _property;
        readonly float[] _values;

        ObjectAnimator(Java.Lang.Object target, string propertyName, float[] values)
        {
            _target = target;
            _property = propertyName;
            _values = values;
        }

        public static ObjectAnimator OfFloat(Java.Lang.Object target, string propertyName, params float[] values) => new ObjectAnimator(target, propertyName, values);

        public ObjectAnimator SetDuration(long duration) { Duration = duration; return this; }

        public override void Start()
        {
            if (_values == null || _values.Length == 0) return;
            var view = _target as View;
            if (view == null) return;
            // Here Start jumps straight to the last value and ignores Duration, whereas Android
            // interpolates through the values over Duration.
            var value = _values[_values.Length - 1];
            switch (_property)
            {
                case "alpha": view.Alpha = value; break;
                case "translationX": view.TranslationX = value; break;
                case "translationY": view.TranslationY = value; break;
                case "scaleX": view.ScaleX = value; break;
                case "scaleY": view.ScaleY = value; break;
                case "rotation": view.Rotation = value; break;
                default: throw new ArgumentException("no float property " + _property + " on " + view.GetType().Name);
            }
        }
    }
}
