// Stands in for Android.Webkit.WebView (Mono.Android): a view showing a web page. No page is rendered and no script
// runs here; it keeps what it was asked to load (URL or data, a URL also reported to the device), its settings, client
// and script interfaces.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Webkit
{
    public class WebView : Android.Views.ViewGroup
    {
        readonly Dictionary<string, Java.Lang.Object> _interfaces = new Dictionary<string, Java.Lang.Object>();
        readonly List<string> _loadedUrls = new List<string>();

        public WebView(Context context) : base(context) { }
        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public WebView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public WebSettings Settings { get; } = new WebSettings();
        public WebViewClient WebViewClient { get; private set; }
        public string Url { get; private set; }
        public string Data { get; private set; }
        public IReadOnlyList<string> LoadedUrls => _loadedUrls;
        public IReadOnlyDictionary<string, Java.Lang.Object> JavascriptInterfaces => _interfaces;

        public void SetWebViewClient(WebViewClient client) { WebViewClient = client; }
        public void AddJavascriptInterface(Java.Lang.Object obj, string interfaceName) { _interfaces[interfaceName] = obj; }

        public virtual void LoadUrl(string url)
        {
            _loadedUrls.Add(url);
            if (url != null && url.StartsWith("javascript:", StringComparison.Ordinal)) return;
            Url = url;
            Data = null;
            Android.App.ActivityThread.Log("Load " + url);
        }

        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
        {
            Url = baseUrl ?? "about:blank";
            Data = data;
        }
    }
}
