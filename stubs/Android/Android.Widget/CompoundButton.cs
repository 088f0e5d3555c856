// Stands in for Android.Widget.CompoundButton (Mono.Android): a button with a checked state; a tap toggles it.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    /// <summary>
    /// Checked is only stored and calls no change listener; unlike the platform, PerformClick on a
    /// disabled button neither toggles nor clicks and gives false.
    /// </summary>
    public abstract class CompoundButton : Button, ICheckable
    {
        bool _checked;

        protected CompoundButton(Context context) : base(context) { }
        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected CompoundButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual bool Checked
        {
            get => _checked;
            set => _checked = value;
        }

        public virtual void Toggle() { Checked = !Checked; }

        public override bool PerformClick()
        {
            if (!Enabled) return false;
            Toggle();
            base.PerformClick();
            return true;
        }
    }
}
