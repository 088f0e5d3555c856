/*
 * Starts other activities by intent action. Two fixed actions are launched for a result, each with
 * its own request code and extra. A store app is opened with a web fallback. GetCleanIntent builds
 * the shared intent form.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.Text;
using Android.Util;

namespace DrateNex
{
	public class IntentHelper
	{
		private static string CORE_EXTRA = "core_screen";
		private static string CORE_ACTION = "fitprorunner.open_core_from_console";
		private static string ADMIN_EXTRA = "Return_To_Console";
		private static string ADMIN_ACTION = "fitprorunner.open_admin_wifi";
		private static string AMAZON_APP_STORE_PACKAGE = "com.amazon.windowshop";
		private static string AMAZON_APP_STORE_URL = "http://www.amazon.com/gp/mas/dl/android?";

		public static int CORE_REQUEST_CODE = 7788;
		public static int ADMIN_REQUEST_CODE = 5566;

		public enum CoreScreen
		{
			SIGN_IN = 0,
			SIGN_UP = 1
		}

		public static void StartAdminActivityForResult(Context context)
		{
			// The context must be an Activity. Only ActivityNotFoundException is caught, so a cast
			// failure propagates.
			Intent i = GetCleanIntent(ADMIN_ACTION);
			i.PutExtra(ADMIN_EXTRA, true);
			try
			{
				((Activity)context).StartActivityForResult(i, ADMIN_REQUEST_CODE);
			}
			catch (ActivityNotFoundException e)
			{
				e.PrintStackTrace();
			}
		}
		/*
		 * Start the Core App.
		 * Use desiredCoreScreen if you need to open it to the login or register screens.
		 */
		public static void StartCoreActivityForResult(Context context, CoreScreen desiredCoreScreen)
		{
			Intent i = GetCleanIntent(CORE_ACTION);
			// The enum is sent as its int value: 0 for sign-in and 1 for sign-up.
			i.PutExtra(CORE_EXTRA, (int) desiredCoreScreen);
			// Every exception, including a missing target activity or a non-Activity context, is
			// swallowed silently.
			try
			{
				((Activity)context).StartActivityForResult(i, CORE_REQUEST_CODE);
			}
			catch (System.Exception)
			{
			}
		}

		public static Intent GetCleanIntent(string action)
		{
			Intent intent = new Intent(action);
			intent.AddCategory("android.intent.category.DEFAULT");
			intent.AddFlags(ActivityFlags.ClearTask);
			return intent;
		}

		public static void OpenAmazonAppStore(Context context)
		{
			Intent amazonIntent;
			try
			{
				// The launch intent is null when the package is not installed. AddFlags then
				// throws, and the catch opens the store URL with a view intent instead.
				amazonIntent = context.PackageManager.GetLaunchIntentForPackage(AMAZON_APP_STORE_PACKAGE);
				amazonIntent.AddFlags(ActivityFlags.NewTask);
				context.StartActivity(amazonIntent);
			}
			catch (System.Exception)
			{
				amazonIntent = new Intent(Intent.ActionView, Uri.Parse(AMAZON_APP_STORE_URL));
				amazonIntent.AddFlags(ActivityFlags.NewTask);
				context.StartActivity(amazonIntent);
			}
		}
	}
}
