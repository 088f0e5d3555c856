// Stands in for Android.App.ActionBar (Mono.Android): the platform title bar of an activity and its display options.
using Android.Views;

namespace Android.App
{
    public abstract class ActionBar : Java.Lang.Object
    {
        public View CustomView { get; set; }
        public bool ShowsHome { get; private set; } = true;
        public bool ShowsTitle { get; private set; } = true;
        public bool ShowsCustom { get; private set; }

        public void SetDisplayShowHomeEnabled(bool showHome) { ShowsHome = showHome; }
        public void SetDisplayShowTitleEnabled(bool showTitle) { ShowsTitle = showTitle; }
        public void SetDisplayShowCustomEnabled(bool showCustom) { ShowsCustom = showCustom; }
    }
}
