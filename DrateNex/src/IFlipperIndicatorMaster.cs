/*
 * Exposes child views and the displayed child index for indicator code.
 */
using Android.Views;

namespace DrateNex {
    public interface IFlipperIndicatorMaster {

        int ChildCount { get; }
        int DisplayedChild { get; set; }
        View GetChildAt(int index);
    }
}
