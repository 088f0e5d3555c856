// Stands in for Android.Webkit.WebViewClient (Mono.Android): hears a WebView's page events.
namespace Android.Webkit
{
    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
        public virtual void OnPageFinished(WebView view, string url) { }
    }
}
