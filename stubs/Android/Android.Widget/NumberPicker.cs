// Stand-in for Android.Widget.NumberPicker (Mono.Android): picks a value in MinValue..MaxValue, shown through its
// displayed values when it has them.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    /// <summary>
    /// Keeps plain values. Value is clamped into MinValue..MaxValue only when read, and a negative
    /// bound raises nothing, unlike Android, which throws.
    /// </summary>
    public class NumberPicker : LinearLayout
    {
        string[] displayedValues;
        int value;

        public NumberPicker(Context context) : base(context) { }
        public NumberPicker(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected NumberPicker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int MinValue { get; set; }
        public int MaxValue { get; set; }
        public bool WrapSelectorWheel { get; set; }
        public int Value { get => Math.Max(MinValue, Math.Min(MaxValue, value)); set => this.value = value; }

        public void SetDisplayedValues(string[] displayedValues) => this.displayedValues = displayedValues;
        public string[] GetDisplayedValues() => displayedValues;
    }
}
