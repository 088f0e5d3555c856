// Stands in for Android.Support.V7.App.ActionBar (support library v7 appcompat): the action bar over a Toolbar;
// it keeps its display options.
namespace Android.Support.V7.App
{
    public class ActionBar : Java.Lang.Object
    {
        internal ActionBar(Android.Support.V7.Widget.Toolbar toolbar) { Toolbar = toolbar; }

        internal Android.Support.V7.Widget.Toolbar Toolbar { get; }
        public bool ShowsHome { get; private set; } = true;
        public bool ShowsTitle { get; private set; } = true;

        public void SetDisplayShowHomeEnabled(bool showHome) { ShowsHome = showHome; }
        public void SetDisplayShowTitleEnabled(bool showTitle) { ShowsTitle = showTitle; }
    }
}
