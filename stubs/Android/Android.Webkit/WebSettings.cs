// Stands in for Android.Webkit.WebSettings (Mono.Android): a WebView's settings.
namespace Android.Webkit
{
    /// <summary>
    /// Values are only kept here and nothing reads them.
    /// </summary>
    public class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
        public bool LoadWithOverviewMode { get; set; }
        public bool UseWideViewPort { get; set; }
        public bool LoadsImagesAutomatically { get; set; } = true;
        public bool JavaScriptCanOpenWindowsAutomatically { get; set; }
        public bool DomStorageEnabled { get; set; }
        public bool SupportsZoom { get; private set; } = true;

        public void SetSupportZoom(bool support) { SupportsZoom = support; }
    }
}
