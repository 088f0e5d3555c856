// Stands in for Android.Webkit.WebViewClient (Mono.Android): hears a WebView's page events.
using System;
using Android.Runtime;

namespace Android.Webkit
{
    public class WebViewClient : Java.Lang.Object
    {
        public WebViewClient() { }
        protected WebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
