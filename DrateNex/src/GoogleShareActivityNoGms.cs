/*
 * Builds a share address from a fixed base URL plus the workout id and activity log id stored in
 * preferences, then loads it in a WebView that fills the screen.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using System.Text;

namespace DrateNex
{
    [Activity]
    public class GoogleShareActivityNoGms : Activity
    {
        private const string GOOGLE_PLUS_BASE_URL = "https://plus.google.com/share?url=http://www.workout-site.example/workout/";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
            WebView webview = new WebView(this);

            // The address is the base URL, then the workout id, a slash, and the log id.
            var sb = new StringBuilder();
            sb.Append(GOOGLE_PLUS_BASE_URL);
            sb.Append(PrefHelper.WorkoutId);
            sb.Append("/");
            sb.Append(PrefHelper.ActivityLogId);

            // The workout and log ids come from preferences and are appended unencoded.
            webview.LoadUrl(sb.ToString());
            SetContentView(webview);
        }
    }
}
