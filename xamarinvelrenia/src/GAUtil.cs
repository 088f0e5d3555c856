/*
 * Sends analytics events to Google Analytics through a static tracker. androidContext must be set
 * before any call, since LogAppLaunch and the tracker lookup use it. Events are dropped until
 * TrackingId is set. The LogEvent overloads fill in defaults and end in the four-argument form:
 * the category defaults to APP_USAGE, the label to "No label" and the value to 0. LogAppLaunch
 * keeps a launch count and a last-launch time in CrossPrefs, so it reports only launches that are
 * at least four hours apart.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Util;

using Xamarin.GoogleAnalyticsV3;
using Xamarin.GoogleAnalyticsV3.Tracking;

using xamarinvelrenia;

namespace xamarinvelrenia
{
	public static class GAUtil
	{
		//Events
		public const String REGISTRATION = "REGISTRATION";
		public const String FB_REGISTRATION = "FB_REGISTRATION";
		public const String GP_REGISTRATION = "GP_REGISTRATION";
		public const String LOGIN = "LOGIN";
		public const String FB_LOGIN = "FB_LOGIN";
		public const String GP_LOGIN = "GP_LOGIN";
		public const String BLE_DEVICE_CONNECTED = "BLE_DEVICE_CONNECTED";
		public const String SLEEP_SETTINGS_SET = "SLEEP_SETTINGS_SET";
		public const String FOOD_LOGGED = "FOOD_LOGGED";
		public const String BAND_LOCATION = "BAND_LOCATION";
		public const String LOGOUT = "LOGOUT";

		public const String AUTHENTICATION = "AUTHENTICATION";
		public const String LOGOUT_USER_INITIATED = "USER_INITIATED";
		public const String LOGOUT_FORCED = "FORCED";

		public const String MESSAGE_SENT_TO_BAND = "MESSAGE_SENT_TO_BAND";
		public const String MESSAGE_SENT = "MESSAGE_SENT";

		public const String DUPLICATE_STEPS = "DUPLICATE_STEPS";

		private static Context myContext;
		private static string trackingId;
		public static Context androidContext
        {
			set 
			{
				myContext = value;
			}
		}
		public static string TrackingId
		{
			set
			{
				trackingId = value;
			}
		}

		public static void LogAppLaunch()
		{
			String version = String.Empty;
			version = myContext.PackageManager.GetPackageInfo(myContext.PackageName, 0).VersionName;

			int timesLaunched = CrossPrefs.getInt("TIMES_LAUNCHED");
			int lastDate = CrossPrefs.getInt("DATE_LAUNCHED");
			// Current UTC time in whole seconds since 1970, cast to int to match the value stored
			// under DATE_LAUNCHED.
			int date = (int) (DateTime.Now.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
			// A stored count of 0 logs FIRST_LAUNCH. The same call can also log LAUNCH below if
			// the time check passes.
			if (timesLaunched == 0)
			{
				LogEvent("APP_LAUNCH", "FIRST_LAUNCH", version, 0);
			}

			// 240 × 60 = 14400 seconds. With lastDate 1000, a launch at 15400 is not counted and
			// one at 15401 is. Only counted launches move the count and the stored time forward,
			// so repeated opens inside the window keep the old timestamp.
			if (date > lastDate + 240 * 60) // 240 minutes
			{
				LogEvent("APP_LAUNCH", "LAUNCH", version, timesLaunched);
				CrossPrefs.putInt("TIMES_LAUNCHED", timesLaunched + 1);
				CrossPrefs.putInt("DATE_LAUNCHED", date);
			}
		}

		public static void LogEvent(String eventName)
		{
			LogEvent(eventName, 0);
		}


		public static void LogEvent(String eventName, int val)
		{
			LogEvent("APP_USAGE", eventName, "", val);
		}

		public static void LogEvent(String category, String action, String label, int val)
		{
			// Only checks that the tracking id is set; the tracker itself is obtained from the
			// stored context.
			if (trackingId == null) return;


			if (string.IsNullOrEmpty(label))
			{
				label = "No label";
			}
			Java.Lang.Long value = new Java.Lang.Long(val);

			((Tracker)EasyTracker.GetInstance(myContext)).Send(MapBuilder.CreateEvent(category, action, label, value).Build());

		}

		public static void LogCrash(String crashType, String crashDetail)
		{
			GAUtil.LogEvent("APP_CRASH", crashType, crashDetail, 0);
		}

		public static void LogErrorCode(int errorCode, String errorDetail = "")
		{
			String version = AppUtil.GetVersion();

			// The error code goes into the category, the app version becomes the action and the
			// detail becomes the label. For example, code 404 with no detail goes out as category
			// ERROR_CODE_404 with label "No label".
			GAUtil.LogEvent("ERROR_CODE_" + errorCode, version, errorDetail == null ? "" : errorDetail, 0);
		}

		public static void LogLogoutToGA(bool userInitiatedLogout)
		{
			if (userInitiatedLogout)
			{
				LogEvent(AUTHENTICATION, LOGOUT, LOGOUT_USER_INITIATED, 0);
			}
			else
			{
				LogEvent(AUTHENTICATION, LOGOUT, LOGOUT_FORCED, 0);
			}
		}

		public static void LogMessageSentToTheBand()
		{
			LogEvent(MESSAGE_SENT_TO_BAND, 0);
		}

		public static void LogMessageSentFromTheUser()
		{
			LogEvent(MESSAGE_SENT, 0);
		}

	}
}
