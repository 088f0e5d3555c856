/*
 * Cancels the app's notification with a fixed id for any console state except OnlineUserSettings,
 * which leaves it in place.
 */
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Runtime;
using xamarinvelrenia;

namespace DrateNex
{
    public class IfitNotification
    {
        private const int NotificationId = 17;

        public static void CheckNotificationStatus(Equipment.ConsoleState state, Context context)
        {
            if (state == Equipment.ConsoleState.OnlineUserSettings)
                return;

            var notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);

            // A SecurityException from cancelling is swallowed so the caller continues.
            try
            {
                notificationManager.Cancel(NotificationId);
            }
            catch (System.Security.SecurityException) { }
        }
    }
}
