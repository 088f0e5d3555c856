// Stands in for Android.App.DownloadVisibility (Mono.Android): whether a download shows a notification.
namespace Android.App
{
    public enum DownloadVisibility
    {
        Visible = 0,
        VisibleNotifyCompleted = 1,
        Hidden = 2,
        VisibleNotifyOnlyCompletion = 3
    }
}
