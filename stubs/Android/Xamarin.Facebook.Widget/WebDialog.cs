// Stands in for Xamarin.Facebook.Widget.WebDialog (Facebook SDK 3.x binding): a dialog showing a Facebook web
// page. No page can be reached here, so showing it ends at once as cancelled.
using Android.Content;
using Android.OS;

namespace Xamarin.Facebook.Widget
{
    public class WebDialog : Android.App.Dialog
    {
        public interface IOnCompleteListener : Android.Runtime.IJavaObject
        {
            void OnComplete(Bundle values, FacebookException error);
        }

        WebDialog(Context context) : base(context) { }

        public IOnCompleteListener OnCompleteListener { get; set; }

        public override void Show()
        {
            OnCompleteListener?.OnComplete(null, new FacebookOperationCanceledException("no Facebook page on this device"));
        }

        public class FeedDialogBuilder : Java.Lang.Object
        {
            readonly Context _context;

            public FeedDialogBuilder(Context context, Session session, Bundle parameters) { _context = context; }

            public WebDialog Build() => new WebDialog(_context);
        }
    }
}
