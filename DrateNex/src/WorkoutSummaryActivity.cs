/*
 * Provides the shared behaviour for the workout summary screen. It reads console status as a read
 * client, closes itself when the console reports a new one-time session, and lets the user share
 * the workout to Google+, Facebook or Twitter. Each share passes HandleShare's network, length and
 * upload checks, then builds its text from the parceled summary values and the workout link stored
 * in preferences. Finish runs its cleanup on a background thread and can hand off to a cleaning
 * activity. A connectivity receiver restarts the activity-log service while stored IDs are
 * missing, and WorkoutSummaryValues carries the figures between activities as a parcel.
 */
using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Net;
using Equipment;
using Xamarin.Facebook.Widget;
using Xamarin.Facebook;

namespace DrateNex
{
    /// <summary>
    /// Abstract base class. Subclasses set their content view and then call SetupBase, which wires
    /// the finish button, registers with the connection service and registers the connectivity
    /// receiver that OnDestroy later unregisters.
    /// </summary>
    public abstract class WorkoutSummaryActivity : BaseActivity, View.IOnClickListener,
        IReadClient
    {
        #region Constants

        private const string MEDIA_DIRECTORY = "sdcard/DCIM/Camera";
        private const string GOOGLE_PLUS_PACKAGE_NAME = "com.google.android.apps.plus";

        /// <summary>
        /// Request code for the Google+ share activity; OnActivityResult uses it to keep those
        /// results away from the Facebook helper.
        /// </summary>
        protected const int ReqStartShare = 0x2;

        protected enum ShareType { Google, Facebook, Twitter }

        public const string ExtraWorkoutSummaryValues = "WorkoutSummaryActivity:ExtraSummaryValues";
        public const string ExtraWorkoutType = "WorkoutSummaryActivity:ExtraWorkoutType";
        public const string ExtraStandAlone = "WorkoutSummaryActivity:ExtraStandAlone";

        /// <summary>
        /// Action name passed to IntentHelper.GetCleanIntent when Finish hands off to the cleaning
        /// screen.
        /// </summary>
        public const string ActionStartCoreClean = "StartCoreClean";

        #endregion

        #region Instance Variables

        private WifiStateChangeReceiver _wifiStateChangeReceiver;
        /// <summary>
        /// Set by Finish, so later calls from OnPause or OpenCoreAndExit don't run the exit path a
        /// second time.
        /// </summary>
        private bool HasExited;

        private UiLifecycleHelper _uiLifecycleHelper;
        private LoginButton _fbLoginButton;
        /// <summary>
        /// True while a Facebook share waits for a login started by ShareWithFacebook;
        /// FacebookOnResume reads it and clears it.
        /// </summary>
        private bool _shouldSessionBeOpen;
        #endregion

        #region IReadClient Methods

        /// <summary>
        /// Closes the summary when a status update reports ONE_TIME. Missing machine or console
        /// info counts as non-aerobic, so in that case the screen closes too.
        /// </summary>
        public void OnReadDataReceived(ConsoleBasicInfo info)
        {
            //exit summary screen if user starts workout again
            if (info != null && info.CurrentState == ConsoleState.ONE_TIME)
            {
                //don't need to exit if we are on an aerobic machine
                if (PrefHelper.MachineInfo != null
                    && PrefHelper.MachineInfo.ConsoleInfo != null
                    && DranoVo.ConsoleTypeHelper.IsAerobic(PrefHelper.MachineInfo.ConsoleInfo.MachineType))
                {
                    return;
                }
                Finish();
            }
        }

        /// <summary>
        /// Fixed at false for every summary screen.
        /// </summary>
        public bool IsOneTime
        {
            get { return false; }
        }

        #endregion

        #region Lifecycle

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The stand-alone flag defaults to false when the intent or its extras are absent;
            // Finish uses it to decide whether to start the cleaning activity.
            if (Intent != null && Intent.Extras != null)
            {
                IsStandAlone = Intent.Extras.GetBoolean(ExtraStandAlone, false);
            }

            base.OnCreate(savedInstanceState);

            // Facebook setup comes after base.OnCreate, so the login button and lifecycle helper
            // exist before any later lifecycle callback forwards to them.
            FacebookOnCreate(savedInstanceState);
        }

        protected void SetupBase()
        {
            // Needs the subclass's layout already set, since the finish button is looked up in it.
            FindViewById(Resource.Id.finish_button).SetOnClickListener(this);

            // This registration is undone in the background part of Finish.
            AbsConnectionService.Instance.AddClient(this);

            _wifiStateChangeReceiver = new WifiStateChangeReceiver(this);
            var filter = new IntentFilter();
            filter.AddAction(Android.Net.ConnectivityManager.ConnectivityAction);
            RegisterReceiver(_wifiStateChangeReceiver, filter);

            StreetCleaner.CleanStreets(this);
        }

        protected override void OnPause()
        {
            base.OnPause();

            FacebookOnPause();

            // Catches a finish that didn't pass through the Finish override (HasExited is still
            // false), so its cleanup and hand-off still run.
            if(IsFinishing && !HasExited)
            {
                Finish();
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            FacebookOnDestroy();
            // Pairs with RegisterReceiver in SetupBase.
            UnregisterReceiver(_wifiStateChangeReceiver);
        }

        public override void Finish()
        {
            // Marked before the thread starts, so a re-entrant call from OnPause sees the exit as
            // already done.
            HasExited = true;
            // Connection-service work runs off the UI thread; base.Finish below does not wait for
            // it.
            new System.Threading.Thread(() =>
            {
                AbsConnectionService.Instance.RemoveClient(this);

                PrefHelper.ActivityTooShort = false;
                // When the console is still in COOLDOWN, or the connection is a mock console, its
                // state is pushed to ONE_TIME and the other values are left null.
                if (AbsConnectionService.Instance.CurrentState == ConsoleState.COOLDOWN
                    || AbsConnectionService.Instance.Machine.CydaTor is BleConnectionManager.MockConsole)
                {
                    //force console into one time screen if still too short...just in case
                    AbsConnectionService.Instance.Machine.SetValues(
                            null, null, null, null, ConsoleState.ONE_TIME);
                }
            }).Start();

            // Stand-alone summaries just close. Otherwise the cleaning activity is launched, and a
            // missing handler for it is silently ignored.
            if (!IsStandAlone)
            {
                try
                {
                    Intent cleanIntent = IntentHelper.GetCleanIntent(ActionStartCoreClean);
                    StartActivity(cleanIntent);
                }
                catch (ActivityNotFoundException)
                { }
            }

            base.Finish();
        }

        /// <summary>
        /// Back goes through Finish, so the same cleanup and hand-off apply.
        /// </summary>
        public override void OnBackPressed()
        {
            Finish();
        }

        #endregion

        #region Public Methods

        public virtual void OnClick(View view)
        {
            if(view.Id == Resource.Id.finish_button)
            {
                OpenCoreAndExit();
            }
        }

        /// <summary>
        /// Gatekeeper for every share button: each failed check shows a toast and stops. The checks
        /// run in order, so an offline user sees the network message even when the workout was also
        /// too short. Signed-in users must wait until both the workout ID and the activity log ID
        /// are stored, because the share link is built from them.
        /// </summary>
        protected void HandleShare(ShareType type)
        {
            if (!IsNetworkAvailable())
            {
                Toast.MakeText(this, Resource.String.no_network_connection, ToastLength.Short).Show();
                return;
            }

            //check actual length of workout
            if(PrefHelper.ActivityTooShort)
            {
                Toast.MakeText(this, Resource.String.error_too_short, ToastLength.Short).Show();
                return;
            }

            if (IfitAccountManager.IsAuthenticated() && (PrefHelper.WorkoutId == null || PrefHelper.ActivityLogId == null))
            {
                Toast.MakeText(this, Resource.String.error_wait_upload, ToastLength.Long).Show();
                return;
            }

            switch (type)
            {
                case ShareType.Google: ShareWithGooglePlus(); break;
                case ShareType.Facebook: ShareWithFacebook(); break;
                case ShareType.Twitter: ShareWithTwitter(); break;
            }
        }

        /// <summary>
        /// Always targets the logged-in subclass. ClearTop with NewTask lets a non-activity context
        /// start it and drops any activities above an existing instance.
        /// </summary>
        public static Intent GetIntent(Context context, WorkoutSummaryValues values, WorkoutConfigType type, bool isStandAlone)
        {
            var intent = new Intent(context, typeof(WorkoutSummaryActivityLoggedIn));
            intent.PutExtra(ExtraWorkoutType, (int)type);
            intent.PutExtra(ExtraWorkoutSummaryValues, values);
            intent.PutExtra(ExtraStandAlone, isStandAlone);
            intent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
            return intent;
        }

        /// <summary>
        /// Finish already sets HasExited; this guard keeps repeated finish-button taps from running
        /// the exit twice.
        /// </summary>
        internal void OpenCoreAndExit()
        {
            if (!HasExited)
            {
                Finish();
                HasExited = true;
            }
        }

        /// <summary>
        /// A network that is still connecting counts as available; no active network gives false.
        /// </summary>
        public bool IsNetworkAvailable()
        {
            var cm = (ConnectivityManager)GetSystemService(ConnectivityService);
            var netInfo = cm.ActiveNetworkInfo;
            return netInfo != null && netInfo.IsConnectedOrConnecting;
        }

        #endregion

        #region Protected Methods

        protected override void OnResume()
        {
            base.OnResume();

            FacebookOnResume();
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            FacebookOnSaveInstanceState(outState);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Results for ReqStartShare come from the Google+ share; all other request codes are
            // forwarded to the Facebook helper.
            if (requestCode != ReqStartShare)
            {
                FacebookOnActivityResult(requestCode, (int)resultCode, data);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds the shareable link from IDs stored in preferences. Example: workout ID w1 and log
        /// ID a9 give the id w1/a9, which is formatted into the URL resource; with no log ID, only
        /// w1 is used. Returns an empty string, not null, when both IDs are missing.
        /// </summary>
        private string GetWorkoutUrl()
        {
            String url = GetString(Resource.String.workout_url_format);
            String workoutId = PrefHelper.WorkoutId;
            String activityLogId = PrefHelper.ActivityLogId;
            var id = activityLogId == null ? workoutId : workoutId + "/" + activityLogId;
            return id == null ? "" : string.Format(url, id);
        }

        /// <summary>
        /// Builds the share text from the summary values parceled in the launching intent. Distance
        /// in meters and seconds elapsed are both truncated to whole numbers, then formatted with
        /// the user's distance unit and a resource suffix chosen by isTwitter. Only emails with a
        /// non-empty link get the link in the ending.
        /// </summary>
        protected String GetDescription(bool isTwitter, bool isEmail)
        {
            var isTwitterString = isTwitter ? Resource.String.ifit_twitter : Resource.String.ifit;
            var suffix = GetString(isTwitterString);

            String distanceUnit = PrefHelper.GetDistanceUnit().ToString().ToLower();

            String link = GetWorkoutUrl() ?? string.Empty;

            WorkoutSummaryValues values = (WorkoutSummaryValues)Intent.GetParcelableExtra(ExtraWorkoutSummaryValues);

            int distance = (int)values.MetersTraveled;
            int time = (int)values.SecondsElapsed;

            string description = string.Format(GetString(Resource.String.workout_description_format),
                        PrefHelper.GetDistanceValue(distance),
                        distanceUnit,
                        UnitUtil.FormatElapsedTime(time), suffix);

            string endString = isEmail && link.Length > 0 ? 
                string.Format(GetString(Resource.String.description_optional_end_with_link), link) : 
                GetString(Resource.String.description_optional_end);

            return description + endString;
        }

        /// <summary>
        /// True when the media folder exists or could be created; otherwise SendGoogleIntent falls
        /// back to a text-only share.
        /// </summary>
        protected bool CheckFileDirsForMedia()
        {
            var file = new Java.IO.File(MEDIA_DIRECTORY);
            return file.Exists() || file.Mkdirs();
        }

        /// <summary>
        /// Validates the address with the platform's email pattern before building a mailto
        /// chooser; an invalid address only shows a toast.
        /// </summary>
        private void ShareWithEmail(string emailAddress)
        {
            if(Android.Util.Patterns.EmailAddress.Matcher(emailAddress).Matches())
            {
                Intent emailIntent = new Intent(Intent.ActionSendto, Android.Net.Uri.FromParts("mailto", emailAddress, null));
                emailIntent.PutExtra(Intent.ExtraSubject, GetString(Resource.String.my_ifit_workout));
                emailIntent.PutExtra(Intent.ExtraText, GetDescription(false, true));

                StartActivity(Intent.CreateChooser(emailIntent, GetString(Resource.String.send_email)));
            }
            else
            {
                Toast.MakeText(this, GetString(Resource.String.error_invalid_email_address), ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// With a stored image URI, the bitmap is downloaded asynchronously and the share runs in
        /// the callback. A missing URI or an empty download result gives a text-only share.
        /// </summary>
        private void ShareWithGooglePlus()
        {
            if (string.IsNullOrEmpty(PrefHelper.WorkoutImageUri))
            {
                SendGoogleIntent(null);
                return;
            }

            (new BitmapDownloaderTask((wrapper) =>
                {
                    if (wrapper == null || wrapper.Bitmap == null)
                    {
                        SendGoogleIntent(null);
                        return;
                    }
                    SendGoogleIntent(wrapper.Bitmap);
                })).Execute(PrefHelper.WorkoutImageUri);
        }

        /// <summary>
        /// Builds a share intent locked to the Google+ package. With a bitmap and a usable media
        /// folder, the image is inserted into the media store and attached as a stream alongside
        /// the email-style text; otherwise the text is sent alone. Starting it for a result ties
        /// the reply to ReqStartShare.
        /// </summary>
        private void SendGoogleIntent(Bitmap bitmap)
        {
            String descriptionEmail = GetDescription(false, true);

            Intent shareIntent;
            if (bitmap != null && CheckFileDirsForMedia())
            {
                string bitmapPath = 
                    MediaStore.Images.Media.InsertImage(ContentResolver, bitmap, null, null);

                shareIntent = ShareCompat.IntentBuilder.From(this)
                    .SetText(descriptionEmail).SetType("image/*")
                    .SetStream(Android.Net.Uri.Parse(bitmapPath))
                    .Intent.SetPackage(GOOGLE_PLUS_PACKAGE_NAME);
            }
            else
            {
                shareIntent = ShareCompat.IntentBuilder.From(this)
                    .SetType("text/plain")
                    .SetText(descriptionEmail)
                    .Intent.SetPackage(GOOGLE_PLUS_PACKAGE_NAME);
            }

            try
            {
                StartActivityForResult(shareIntent, ReqStartShare);
            }
            catch (ActivityNotFoundException)
            {
                // No activity in that package can handle the intent, so a dialog is shown instead.
                var dialog = new GooglePlusMissingDialog();
                dialog.Show(SupportFragmentManager, "gp_missing");
            }
        }

        /// <summary>
        /// Opens the tweet web intent with URL-encoded text and link. If an installed app's package
        /// name starts with com.twitter, the intent is pinned to that app, and the last such match
        /// wins; otherwise the system chooses the handler.
        /// </summary>
        private void ShareWithTwitter()
        {
            var description = GetDescription(true, false);
            var url = GetWorkoutUrl();

            var finalUrl = string.Format("https://twitter.com/intent/tweet?text={0}&url={1}", 
                UrlEncode(description), UrlEncode(url));

            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(finalUrl));
            foreach (ResolveInfo info in PackageManager.QueryIntentActivities(intent, 0))
            {
                if (info.ActivityInfo.PackageName.ToLower().StartsWith("com.twitter", StringComparison.InvariantCulture))
                {
                    intent.SetPackage(info.ActivityInfo.PackageName);
                }
            }

            StartActivity(intent);
        }

        #endregion

        #region Public Classes

        /// <summary>
        /// Listens for the connectivity changes registered in SetupBase. When the activity-log
        /// service isn't running, either stored ID is still missing and a network is available, it
        /// starts that service again.
        /// </summary>
        public class WifiStateChangeReceiver : BroadcastReceiver
        {
            private readonly WorkoutSummaryActivity _activity;

            public WifiStateChangeReceiver(WorkoutSummaryActivity activity)
            {
                _activity = activity;
            }

            public override void OnReceive(Context context, Intent intent)
            {
                if (!ActivityLogService.IsRunning
                    && (PrefHelper.WorkoutId == null || PrefHelper.ActivityLogId == null)
                    && _activity.IsNetworkAvailable())
                {
                    _activity.StartService(new Intent(_activity, typeof(ActivityLogService)));
                }
            }
        }

        #endregion

        #region Helper Methods

        #region Facebook

        /// <summary>
        /// Creates a login button that is used only through PerformClick in ShareWithFacebook,
        /// where it requests the email permission. Also creates the lifecycle helper that the other
        /// Facebook methods forward to.
        /// </summary>
        private void FacebookOnCreate(Bundle savedInstanceState)
        {
            _fbLoginButton = new LoginButton(this);
            _fbLoginButton.SetPublishPermissions(new string[] { "email" });

            _uiLifecycleHelper = new UiLifecycleHelper(this, null);
            _uiLifecycleHelper.OnCreate(savedInstanceState);
        }

        private void FacebookOnPause()
        {
            _uiLifecycleHelper.OnPause();
        }

        /// <summary>
        /// If a share was deferred for login and the session is now open, the share is retried. The
        /// flag is cleared either way, so one login attempt triggers at most one retry.
        /// </summary>
        private void FacebookOnResume()
        {
            _uiLifecycleHelper.OnResume();
            if (_shouldSessionBeOpen && Session.ActiveSession.IsOpened)
            {
                ShareWithFacebook();
            }
            _shouldSessionBeOpen = false;
        }

        private void FacebookOnActivityResult(int requestCode, int resultCode, Intent data)
        {
            _uiLifecycleHelper.OnActivityResult(requestCode, resultCode, data, new FacebookCallback());
        }

        private void FacebookOnDestroy()
        {
            _uiLifecycleHelper.OnDestroy();
        }

        private void FacebookOnSaveInstanceState(Bundle outState)
        {
            _uiLifecycleHelper.OnSaveInstanceState(outState);
        }

        /// <summary>
        /// Callback for the native share dialog; both outcomes are ignored.
        /// </summary>
        private class FacebookCallback : Java.Lang.Object, FacebookDialog.ICallback
        {
            public void OnComplete(FacebookDialog.PendingCall p0, Android.OS.Bundle p1)
            {
            }

            public void OnError(FacebookDialog.PendingCall p0, Java.Lang.Exception p1, Android.OS.Bundle p2)
            {
            }
        }

        /// <summary>
        /// Reports the feed dialog's outcome: a post_id means the post was published, while no
        /// post_id or a cancel exception means it was cancelled. Any other error shows the failure
        /// toast.
        /// </summary>
        private class DialogCompleteListener : Java.Lang.Object, WebDialog.IOnCompleteListener
        {
            readonly WorkoutSummaryActivity _summaryActivity;

            public DialogCompleteListener(WorkoutSummaryActivity activity)
            {
                _summaryActivity = activity;
            }

            public void OnComplete(Android.OS.Bundle values, Xamarin.Facebook.FacebookException error)
            {
                if (error == null)
                {
                    if (values.GetString("post_id") != null)
                    {
                        Toast.MakeText(_summaryActivity, Resource.String.fb_publish_successful,
                            ToastLength.Short).Show();
                    }
                    else
                    {
                        Toast.MakeText(_summaryActivity, Resource.String.fb_publish_cancelled,
                            ToastLength.Short).Show();
                    }
                }
                else if (error is FacebookOperationCanceledException)
                {
                    Toast.MakeText(_summaryActivity, Resource.String.fb_publish_cancelled,
                        ToastLength.Short).Show();
                }
                else
                {
                    Toast.MakeText(_summaryActivity, Resource.String.fb_publish_error,
                        ToastLength.Short).Show();
                }
            }
        }

        /// <summary>
        /// Prefers the native share dialog and lets the lifecycle helper track its pending call.
        /// Without it, the same fields go to a web feed dialog, which needs an open session. If no
        /// session is open, the share is deferred through _shouldSessionBeOpen and a login is
        /// started, and FacebookOnResume retries the share afterwards.
        /// </summary>
        private void ShareWithFacebook()
        {
            var link = GetWorkoutUrl();
            var picture = PrefHelper.WorkoutImageUri;
            var description = GetDescription(false, false);
            var title = GetString(Resource.String.ifit);

            if (FacebookDialog.CanPresentShareDialog(ApplicationContext, FacebookDialog.ShareDialogFeature.ShareDialog))
            {
                var builder = new FacebookDialog.ShareDialogBuilder(this);
                builder.SetName(title);
                builder.SetDescription(description);

                if (link != null)
                {
                    builder.SetLink(link);
                }
                if (picture != null)
                {
                    builder.SetPicture(picture);
                }

                var dialog = builder.Build();
                _uiLifecycleHelper.TrackPendingDialogCall(dialog.Present());
            }
            else
            {
                var parameters = new Bundle();
                parameters.PutString("name", title);
                parameters.PutString("description", description);

                if (link != null)
                {
                    parameters.PutString("link", link);
                }

                if (picture != null)
                {
                    parameters.PutString("picture", picture);
                }

                if(Session.ActiveSession.IsOpened)
                {
                    var dialog = new WebDialog.FeedDialogBuilder(this, Session.ActiveSession, parameters).Build();
                    dialog.OnCompleteListener = new DialogCompleteListener(this);
                    dialog.Show();
                }
                else
                {
                    _shouldSessionBeOpen = true; 
                    _fbLoginButton.PerformClick();
                }
            }
        }

        #endregion

        #region Non-UI

        /// <summary>
        /// Encodes the text as UTF-8 for query strings; an unsupported-encoding error is rethrown
        /// as a runtime exception that names the input.
        /// </summary>
        private static string UrlEncode(string s)
        {
            try
            {
                return URLEncoder.Encode(s, "UTF-8");
            }
            catch (Java.IO.UnsupportedEncodingException)
            {
                throw new Java.Lang.RuntimeException("URLEncoder.encode() failed for " + s);
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Parcelable carrier of the summary figures between activities. The Parcel constructor must
    /// read fields in exactly the order and types that WriteToParcel writes them; reordering either
    /// side corrupts every later field.
    /// </summary>
    public class WorkoutSummaryValues : Java.Lang.Object, Android.OS.IParcelable
    {
        public WorkoutSummaryValues(Parcel inParcel)
        {
            SecondsElapsed = inParcel.ReadLong();
            Pace = inParcel.ReadDouble();
            AvgIncline = inParcel.ReadDouble();
            Distance = inParcel.ReadDouble();
            Calories = inParcel.ReadDouble();
            AvgHeartRate = inParcel.ReadDouble();
            IsHistory = inParcel.ReadInt();
            Progress = inParcel.ReadDouble();
            MetersTraveled = inParcel.ReadDouble();
            MaxHeartRate = inParcel.ReadInt();
        }

        public void WriteToParcel(Parcel parcel, ParcelableWriteFlags i)
        {
            parcel.WriteLong(SecondsElapsed);
            parcel.WriteDouble(Pace);
            parcel.WriteDouble(AvgIncline);
            parcel.WriteDouble(Distance);
            parcel.WriteDouble(Calories);
            parcel.WriteDouble(AvgHeartRate);
            parcel.WriteInt(IsHistory);
            parcel.WriteDouble(Progress);
            parcel.WriteDouble(MetersTraveled);
            parcel.WriteInt(MaxHeartRate);
        }

        public int DescribeContents()
        {
            return 0;
        }

        private static readonly GenericParcelableCreator<WorkoutSummaryValues> _creator =
            new GenericParcelableCreator<WorkoutSummaryValues>(
                (parcel) => new WorkoutSummaryValues(parcel));

        /// <summary>
        /// Exported as the CREATOR field that Android's parcel machinery looks up to rebuild
        /// instances through the Parcel constructor.
        /// </summary>
        [Java.Interop.ExportField("CREATOR")]
        public static GenericParcelableCreator<WorkoutSummaryValues> GetCreator()
        {
            return _creator;
        }

        public long SecondsElapsed { get; set; }

        public double Pace { get; set; }

        public double AvgIncline { get; set; }

        public double Distance { get; set; }

        public double Calories { get; set; }

        public double AvgHeartRate { get; set; }

        public double Progress { get; set; }

        public double MetersTraveled { get; set; }

        public int IsHistory { get; set; }

        public int MaxHeartRate { get; set; }

        public static String WORKOUT_SUMMARY_VALUES = "workout_summary_values";

        public WorkoutSummaryValues() { }

        /// <summary>
        /// Reads an ordered list of (type, value) pairs by position, not by type. It needs at least
        /// ten entries, and entries 7 and 8 are not read. Entry 1 is a speed in meters per second,
        /// which is converted to the user's speed unit and then to pace. Distance is copied into
        /// MetersTraveled, and IsHistory starts at 0.
        /// </summary>
        public WorkoutSummaryValues(System.Collections.Generic.List<System.Tuple<WorkoutValueType, double>> values)
        {
            bool isMetric = PrefHelper.IsMetric;

            SecondsElapsed = (long)values[0].Item2;

            double speed = values[1].Item2;

            Pace = UnitUtil.PaceFromSpeed(UnitUtil.GetSpeedUnit(isMetric), 
                UnitUtil.Ensure(SpeedUnit.MPS, UnitUtil.GetSpeedUnit(isMetric), speed));

            Distance = values[2].Item2;

            Calories = values[3].Item2;

            AvgIncline = values[4].Item2;

            AvgHeartRate = values[5].Item2;

            //Set from SummaryReceived Events
            IsHistory = 0;

            Progress = values[6].Item2;
            MetersTraveled = Distance;

            MaxHeartRate = (int)values[9].Item2;
        }
    }
}
