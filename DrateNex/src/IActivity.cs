/*
 * Declares what a screen must expose: whether it is shown, and showing or finding dialog fragments
 * by tag.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Locations;

using xamarinvelrenia;

namespace DrateNex {
    public interface IActivity {
        bool IsShown { get; set; }

        void ShowDialogFragment(object fragment, string tag);

        object FindFragmentByTag(string tag);
    }
}
