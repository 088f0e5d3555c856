/*
 * Shows the user's scheduled workouts and a workout of the day with its route on a map, and starts
 * workouts once equipment is paired. OnCreate builds the views and starts a background fetch of
 * calendar events in pages. Each event then has its workout downloaded on the thread pool, and its
 * list row is refreshed when that finishes. The workout-of-the-day run and cycle are fetched on
 * another thread, and UpdateWotdDisplay picks one by whether the saved console is aerobic, fills
 * the stats bar, and frames the map once the map has loaded. Click and BLE handlers are attached
 * in OnResume and detached in OnPause.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Widget;
using DrateNex;
using Xamarin;
using Equipment;
using Android.Views;
using DranoVo;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using xamarinvelrenia;
using Android.Graphics.Drawables;
using Android.Graphics;
using PreLoginPagerActivity = Standalone.NewLoginActivity;

namespace Standalone
{
	/// <summary>
	/// Locked to landscape; receives the map instance and the map-loaded signal through the two map
	/// callback interfaces.
	/// </summary>
	[Activity (Label = "ScheduleActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape, Theme = "@style/DrateNexTheme")]			
	public class ScheduleActivity : StandaloneBaseActivity, IOnMapReadyCallback, GoogleMap.IOnMapLoadedCallback
	{
		/// <summary>
		/// Set by OnDevicePaired; counts as a connection in CheckForBleConnection even when
		/// BleModel reports none.
		/// </summary>
		public bool IsModuleMachineConnected { get; set; }

		private const string CREATE_WORKOUT_URL = "https://www.fitness-portal.example/workout/create#map%20based%20workout";
		/// <summary>
		/// Page size for the events request; a page that returns this many or more makes GetEvents
		/// ask for the next page.
		/// </summary>
		private static readonly int MAX_PER_PAGE = 10;
		/// <summary>
		/// GetWOTDWorkout stops only when attempts exceeds this value, so attempts 0 through 3 run
		/// and at most four downloads are made; GetWorkout re-queues while the item's count is
		/// below it.
		/// </summary>
		private static readonly int MAX_DOWNLOAD_ATTEMPTS = 3;
		/// <summary>
		/// Static, so every instance of the activity shares it; GetWorkouts resets it to 1 and
		/// GetEvents advances it after each full page.
		/// </summary>
		private static int _page = 1;

		private RecyclerView _workoutListView;
		private ScheduleQueueRecyclerViewAdapter _adapter;
		/// <summary>
		/// The thread running the current events fetch; GetEvents compares against it to drop
		/// results from a fetch that has been replaced.
		/// </summary>
		private Thread _workoutsThread;
		private FirstBleSuccessfulView _firstBleSuccessView;
		private IfitTextView _quickStartBtn, _createWorkoutBtn, _queueEmptyScheduleTxt;
		private LinearLayout _queueBusyWheel;
		private MapFragment _mapFragment;
		private LinearLayout _wotdContainer;
		private IfitTextView _startWotdBtn;
		private GoogleMap _map;
		private WorkoutModel _wotdRun;
		private WorkoutModel _wotdCycle;
		private WOTDStatsBar _wotdStats;
		/// <summary>
		/// Day of year when the last workout-of-the-day fetch began; OnConnectedToNewEquipment
		/// refetches when it no longer matches today.
		/// </summary>
		private int _wotdDayOfYear;
		private bool _equipmentIsAerobic;
		private bool IsMetric;
		/// <summary>
		/// Set by OnMapLoaded; until then UpdateWotdDisplay fills the stats but leaves the camera
		/// alone.
		/// </summary>
		private bool _mapLoaded;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.ScheduleLayout);
			Window.SetBackgroundDrawable(null);
			SetupToolBar ();
			IfitToolbar.SettingsBtn.Visibility = ViewStates.Visible;

			_mapFragment = FragmentManager.FindFragmentById<MapFragment>(Resource.Id.wotd_map);
			// OnMapReady receives the map later; _map stays null until then.
			_mapFragment.GetMapAsync(this);
			_quickStartBtn = FindViewById<IfitTextView> (Resource.Id.quick_start_btn);
			_createWorkoutBtn = FindViewById<IfitTextView> (Resource.Id.create_workout_btn);
			_startWotdBtn = FindViewById<IfitTextView>(Resource.Id.start_wotd_btn);
			_queueEmptyScheduleTxt = FindViewById<IfitTextView> (Resource.Id.queue_empty_schedule_text);
			_queueBusyWheel = FindViewById<LinearLayout> (Resource.Id.queue_busy_wheel);
			_workoutListView = FindViewById<RecyclerView> (Resource.Id.workout_list);
			_wotdContainer = FindViewById<LinearLayout>(Resource.Id.work_of_the_day_container);
			_workoutListView.SetLayoutManager (new LinearLayoutManager (this));
			_workoutListView.AddItemDecoration (new ScheduleQueueItemDecoration ());
			_firstBleSuccessView = FindViewById<FirstBleSuccessfulView> (Resource.Id.first_ble_success);
			_wotdStats = FindViewById<WOTDStatsBar>(Resource.Id.wotd_stats);
			// Lets the stats bar trigger a redisplay when it finishes its own fetch.
			_wotdStats.OnWotdFetched = UpdateWotdDisplay;

			var workouts = new List<ScheduleWorkoutItem> ();
			IsMetric = PrefHelper.IsMetric;
			_adapter = new ScheduleQueueRecyclerViewAdapter (workouts,this);
			_workoutListView.SetAdapter (_adapter);

			GetWorkouts ();
			SetupEmptyListLink ();
			var highlight = FindViewById<TutorialView> (Resource.Id.schedule_instruction_highlights);

			// Until the tutorial has been dismissed once, the map and workout-of-the-day panel
			// stay invisible so the highlights can show; Highlight_OnTutorialDismissed makes them
			// visible again.
			if (!StandalonePrefHelper.DismissedScheduleTutorial) {
				var boundView = FindViewById<LinearLayout> (Resource.Id.sched_bounds);
				highlight.SetData (new HighlightHelper(boundView));
				highlight.OnTutorialDismissed += Highlight_OnTutorialDismissed;
				SetWotdVisibility (ViewStates.Invisible);
			} else {
				highlight.Visibility = ViewStates.Gone;
			}
			CheckFirstBleSuccess (highlight);

			// Shown each time the activity is created, after the tutorial and first-connection
			// setup.
			var dialog = new JoinWolfAppDialog ();
			dialog.SetStyle (DialogFragmentStyle.Normal, Resource.Style.AlertDialogTheme);
			dialog.Show (FragmentManager.BeginTransaction (), "help_dialog");
		}

		/// <summary>
		/// Shows the first-connection banner once, because the stored flag is cleared as soon as it
		/// is shown. While the banner is up the tutorial is hidden, and closing the banner brings
		/// the tutorial back.
		/// </summary>
		private void CheckFirstBleSuccess (TutorialView highlight)
		{
			// Captured once here, so the close handler uses the tutorial state as it was at
			// creation, not at click time.
			var showTutorial = highlight.Visibility != ViewStates.Gone && !StandalonePrefHelper.DismissedScheduleTutorial;
			_firstBleSuccessView.AddCloseButtonListener ((object e, EventArgs s) => {
				_firstBleSuccessView.Visibility = ViewStates.Gone;
				if (showTutorial) {
					highlight.Visibility = ViewStates.Visible;
				}
			});
			if (StandalonePrefHelper.FirstBleSuccess) {
				if (showTutorial) {
					highlight.Visibility = ViewStates.Gone;
				}
				StandalonePrefHelper.FirstBleSuccess = false;
				_firstBleSuccessView.Visibility = ViewStates.Visible;
			}
		}

		private void SetupEmptyListLink ()
		{
			var text = Resources.GetString (Resource.String.create_a_new_wolf_wellness_workout);
			// Only the last 12 characters of the string become the link; for a 40-character string
			// the span runs from 28 to 40.
			IfitLinkText.SetLinkText (this, _queueEmptyScheduleTxt, CREATE_WORKOUT_URL,
				text, text.Length - 12, text.Length);
		}

		/// <summary>
		/// Unsubscribes itself so it runs at most once per tutorial view, then records the
		/// dismissal so later launches skip the tutorial.
		/// </summary>
		private void Highlight_OnTutorialDismissed (object sender, EventArgs e)
		{
			((TutorialView)sender).OnTutorialDismissed -= Highlight_OnTutorialDismissed;
			StandalonePrefHelper.DismissedScheduleTutorial = true;
			SetWotdVisibility (ViewStates.Visible);
		}
			
		private void SetWotdVisibility (ViewStates visibility)
		{
			_mapFragment.View.Visibility = visibility;
			_wotdContainer.Visibility = visibility;
		}

		protected override void OnResume ()
		{
			base.OnResume ();

			IfitToolbar?.GetUserImage ();
			CleanListFromLastWorkout ();
			// Hands this activity's connection check to the workout details view;
			// PreWorkoutStartCheck may open the pair dialog.
			WorkoutDetailsInfoView.PreWorkoutCheck = PreWorkoutStartCheck;
			PairDialog.OnPositiveChoice = null;

			// Without a token the activity goes to the login screen before any handlers are
			// attached; the removals in OnPause then have nothing to remove.
			if (string.IsNullOrEmpty (IfitAccountManager.AccessToken)) {
				StartActivity (typeof(PreLoginPagerActivity));
				Finish ();
				return;
			}

			_quickStartBtn.Click += QuickStartClicked;
			_createWorkoutBtn.Click += CreateWorkoutClicked;
			_startWotdBtn.Click += WotdStartClicked;

			// The unit preference may have changed on another screen, so rows are redrawn only
			// when it differs from the value seen last.
			if (IsMetric != PrefHelper.IsMetric) {
				IsMetric = PrefHelper.IsMetric;
				RunOnUiThread (_adapter.NotifyDataSetChanged);
			}
				
			UpdateWOTDInfo ();
			UpdateWotdDisplay ();
			BleModel.Instance.AddOnDeviceReadyToCommunicateCallback (OnConnectedToNewEquipment);
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			_quickStartBtn.Click -= QuickStartClicked;
			_createWorkoutBtn.Click -= CreateWorkoutClicked;
			_startWotdBtn.Click -= WotdStartClicked;
			BleModel.Instance.RemoveOnDeviceReadyToCommunicateCallback(OnConnectedToNewEquipment);
		}

		public override void OnBackPressed ()
		{
			Finish ();
		}

		private void ShowQueueBusyWheel ()
		{
			RunOnUiThread (() => {
				_queueBusyWheel.Visibility = ViewStates.Visible;
				_queueEmptyScheduleTxt.Visibility = ViewStates.Gone;
				_workoutListView.Visibility = ViewStates.Gone;
			});
		}

		private void ShowQueueEmptyText ()
		{
			RunOnUiThread (() => {
				_queueBusyWheel.Visibility = ViewStates.Gone;
				_queueEmptyScheduleTxt.Visibility = ViewStates.Visible;
				_workoutListView.Visibility = ViewStates.Gone;
			});
		}

		private void ShowQueueListView ()
		{
			RunOnUiThread (() => {
				_queueBusyWheel.Visibility = ViewStates.Gone;
				_queueEmptyScheduleTxt.Visibility = ViewStates.Gone;
				_workoutListView.Visibility = ViewStates.Visible;
			});
		}

		/// <summary>
		/// For each newly ready device this reads the console type. The workout of the day is
		/// refetched when the aerobic flag flips or the day has rolled over. The flag is stored
		/// after the comparison, so the next device is compared against this one.
		/// </summary>
		private void OnConnectedToNewEquipment ()
		{
			AbsConnectionService.Instance.GetConsoleInfo ((ConsoleInfo MachineInfo) => {
				if (ConsoleTypeHelper.IsAerobic (MachineInfo.MachineType) != _equipmentIsAerobic || _wotdDayOfYear != DateTime.Now.DayOfYear) {
					UpdateWOTDInfo ();
				}
				_equipmentIsAerobic = ConsoleTypeHelper.IsAerobic (MachineInfo.MachineType);
			});
		}

		/// <summary>
		/// With a connection the firmware check runs now; otherwise it is deferred to the pair
		/// dialog's positive choice, which OnResume resets to null.
		/// </summary>
		private void CheckFirmwareVersion (MinimumFirmwareUpgradeViewHelper firmwareChecker)
		{
			if (CheckForBleConnection ()) {
				firmwareChecker.CheckFirmwareVersion ();
			} else {
				PairDialog.OnPositiveChoice = firmwareChecker.CheckFirmwareVersion;
				DialogUtils.OpenPairDialog (FragmentManager, OnDevicePaired);
			}
		}

		private void QuickStartClicked (object sender, EventArgs e)
		{
			CheckFirmwareVersion (new MinimumFirmwareUpgradeViewHelper (this, () => {
				StandaloneWorkoutHelper.StartWorkout (this);
			}));
		}

		private void CreateWorkoutClicked (object sender, EventArgs e)
		{		
			StartActivity (typeof(CreateMapActivity));
		}

		private void WotdStartClicked (object sender, EventArgs e)
		{
			CheckFirmwareVersion (new MinimumFirmwareUpgradeViewHelper (this, () => {
				var workout = _wotdRun;
				// If the saved machine info cannot be read, the exception is swallowed and the run
				// workout is used.
				try {
				if (ConsoleTypeHelper.IsAerobic (PrefHelper.MachineInfo.ConsoleInfo.MachineType)) {
					workout = _wotdCycle;
				}
				} catch (Exception) {
				}

				StandaloneWorkoutHelper.StartWorkout(this, workout);
			}));
		}

		protected override void BluetoothClicked (object sender, EventArgs e)
		{
			DialogUtils.OpenPairDialog (FragmentManager, OnDevicePaired);
		}

		/// <summary>
		/// Returns true at once for a module machine and marks the view. Otherwise it reports the
		/// BLE state and opens the pair dialog when there is no connection, so a false result means
		/// the user is being asked to pair.
		/// </summary>
		private bool PreWorkoutStartCheck (FragmentManager fm, WorkoutDetailsInfoView view)
		{
			if (IsModuleMachineConnected) {
				view.IsConnectedToModuleMachine = true;
				return true;
			} else {
				bool isConnected = CheckForBleConnection ();
				if (!isConnected) {
					DialogUtils.OpenPairDialog (fm, OnDevicePaired);
				}
				return isConnected;
			}
		}

		private bool CheckForBleConnection ()
		{
			return BleModel.Instance.IsConnected || IsModuleMachineConnected;
		}

		private void OnDevicePaired (PairDeviceModel model)
		{
			// Reference comparison through object: only the exact ModuleDevice instance counts as
			// a module machine, and any other pairing clears the flag.
			IsModuleMachineConnected = (object)model == PairDialog.ModuleDevice;
		}

		/// <summary>
		/// Restarts the events fetch from page 1: a running fetch thread is aborted, the spinner
		/// shown and the list emptied before the new thread starts.
		/// </summary>
		private void GetWorkouts ()
		{
			if (_workoutsThread != null && _workoutsThread.IsAlive) {
				_workoutsThread.Abort ();
			}
			ShowQueueBusyWheel ();
			_adapter.Clear ();
			_page = 1;
			_workoutsThread = new Thread (GetEvents);

			_workoutsThread.Start ();
		}

		private void UpdateWOTDInfo ()
		{
			DisableWotd ();
			var wotdThread = new Thread (GetWOTD);
			wotdThread.Start ();
		}

		/// <summary>
		/// Runs on its own thread. It fetches the run and cycle workout-of-the-day entries one
		/// after another, then downloads each workout that has an entry. The token is read into a
		/// local once, so both entry requests use the same value.
		/// </summary>
		private void GetWOTD ()
		{
			if (string.IsNullOrWhiteSpace (IfitAccountManager.AccessToken)) {
				return;
			}

			// Recorded before the requests, so a fetch that fails still counts as today's.
			_wotdDayOfYear = DateTime.Now.DayOfYear;

			var accessToken = string.Copy (IfitAccountManager.AccessToken);
			var run = NewWorkoutOfTheDayRequest.GetWOTDSync (accessToken, NewWorkoutOfTheDayRequest.WorkoutOfTheDayType.run);
			var cycle = NewWorkoutOfTheDayRequest.GetWOTDSync (accessToken, NewWorkoutOfTheDayRequest.WorkoutOfTheDayType.cycle);
			if (run != null) {
				GetWOTDWorkout (NewWorkoutOfTheDayRequest.WorkoutOfTheDayType.run, run.workout_id, 0);
			}
			if (cycle != null) {
				GetWOTDWorkout (NewWorkoutOfTheDayRequest.WorkoutOfTheDayType.cycle, cycle.workout_id, 0);
			}
		}

		private void GetWOTDWorkout (NewWorkoutOfTheDayRequest.WorkoutOfTheDayType type, string id, int attempts)
		{
			Logger.L ("Detail", "Getting Workout of the day for type ... " + type);
			// Ends the recursion; each failed download calls again with attempts + 1.
			if (attempts > MAX_DOWNLOAD_ATTEMPTS) {
				return;
			}
			if (string.IsNullOrEmpty (IfitAccountManager.AccessToken)) {
				Logger.L ("Error", "IfitAccountManager.AccessToken is null or empty");
				return;
			}
			var workout = NewWorkoutsRequest.GetWorkoutSync (IfitAccountManager.AccessToken, id);
			if (workout != null) {
				if (type == NewWorkoutOfTheDayRequest.WorkoutOfTheDayType.run) {
					_wotdRun = new WorkoutModel (workout);
				} else {
					_wotdCycle = new WorkoutModel (workout);
				}
				// UpdateWotdDisplay posts its work to the UI thread, so this worker thread can
				// call it directly.
				UpdateWotdDisplay ();
			} else {
				GetWOTDWorkout (type, id, attempts + 1);
			}
		}

		/// <summary>
		/// Runs on _workoutsThread. It fetches one page of events starting from yesterday, appends
		/// them on the UI thread, queues a workout download for each new item, and recurses while
		/// pages come back full. For example, 10 events on page 1 lead to a request for page 2, and
		/// 4 events on page 2 end the loop.
		/// </summary>
		private void GetEvents ()
		{
			var yesterday = DateTime.Now.AddDays (-1);
			if (string.IsNullOrEmpty (IfitAccountManager.AccessToken)) {
				Logger.L ("Error", "IfitAccountManager.AccessToken is null or empty");
				return;
			}
			var events = NewEventsRequest.GetEventsSynchronously (IfitAccountManager.AccessToken, NewEventsRequest.CalenderType.All, MAX_PER_PAGE, _page, yesterday.ToString ("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));

			RunOnUiThread (IfitToolbar.RefreshButton.Completed);

			// No result, or an empty page while the list is also empty, ends the fetch after
			// switching to the empty text.
			if (events == null || (events.Count == 0 && _adapter.ItemCount == 0)) {
				ShowListOrEmptyText ();
				RunOnUiThread (_adapter.NotifyDataSetChanged);
				return;
			}

			var newItems = new List<ScheduleWorkoutItem> ();
			foreach (NewEventsResponse wo in events) {
				newItems.Add (new ScheduleWorkoutItem () { EventModel = new EventModel (wo) });
			}
			// Later pages recurse on this same thread, so the check below keeps passing for every
			// page of a current fetch.
			var fetchThread = Thread.CurrentThread;
			RunOnUiThread (() => {
				// A fetch replaced by GetWorkouts meanwhile adds nothing after the list was cleared.
				if (fetchThread != _workoutsThread) {
					return;
				}
				var start = _adapter.ItemCount;
				foreach (var item in newItems) {
					_adapter.Items.Add (item);
				}
				_adapter.NotifyItemRangeInserted (start, newItems.Count);
				ShowListOrEmptyText ();
				foreach (var item in newItems) {
					ThreadPool.QueueUserWorkItem (new WaitCallback (GetWorkout), item);
				}
			});
			// Checked on this thread while the append above may still be waiting on the UI thread.
			if (events.Count >= MAX_PER_PAGE) {
				_page++;
				GetEvents ();
			}
		}

		/// <summary>
		/// Thread-pool worker for one list row. It downloads the row's workout and re-queues itself
		/// on failure until the item's attempt count reaches MAX_DOWNLOAD_ATTEMPTS. It then stores
		/// the model and refreshes the row if the row is still in the list.
		/// </summary>
		private void GetWorkout (object a)
		{
			var item = a as ScheduleWorkoutItem;
			if (item == null) {
				return;
			}
			if (string.IsNullOrEmpty (IfitAccountManager.AccessToken)) {
				Logger.L ("Error", "IfitAccountManager.AccessToken is null or empty");
				return;
			}
			var wo = NewWorkoutsRequest.GetWorkoutSync (IfitAccountManager.AccessToken, item.EventModel.WorkoutId);
			if (wo == null && item.DownloadAttempts < MAX_DOWNLOAD_ATTEMPTS) {
				item.DownloadAttempts += 1;
				ThreadPool.QueueUserWorkItem (new WaitCallback (GetWorkout), item);
				return;
			}
			item.WorkoutModel = new WorkoutModel (wo);
			// The row may have been removed or the list cleared since it was queued; -1 skips the
			// refresh.
			var pos = _adapter.Items.IndexOf (item);
			if (pos != -1) {
				RunOnUiThread (() => _adapter.NotifyItemChanged (pos));
			}
		}

		public void ShowListOrEmptyText ()
		{
			if (_adapter.ItemCount == 0) {
				ShowQueueEmptyText ();
			} else {
				ShowQueueListView ();
			}
		}

		public override void RefreshList ()
		{
			if (!NetworkUtil.IsNetworkAvailable ()) {
				Toast.MakeText (this, Resource.String.something_went_wrong, ToastLength.Short).Show ();
				return;
			}
			GetWorkouts ();
		}

		/// <summary>
		/// On a background thread, removes the row whose workout id matches the stored queue id,
		/// then clears that id whether or not a row matched or an error was raised.
		/// </summary>
		private void CleanListFromLastWorkout ()
		{
			new Thread (() => {
				if (string.IsNullOrEmpty (PrefHelper.PrefsQueueWorkoutId)) {
					return;
				}
				try {
					for (int i = 0; i < _adapter.ItemCount; i++) {
						if (_adapter.Items [i].WorkoutModel.WorkoutId.Equals (PrefHelper.PrefsQueueWorkoutId)) {
							// The loop breaks right after this, so i still holds the matched index
							// when the removal runs on the UI thread.
							RunOnUiThread (() => {
								_adapter.Items.RemoveAt (i);
								_adapter.NotifyItemRemoved (i);
								if (_adapter.ItemCount == 0) {
									ShowQueueEmptyText ();
								}
							});
							break;
						}
					}
				} catch (Exception ex) {
					Logger.L ("Error", "Failed to clean workouts from last workout: " + ex);
				} finally {
					PrefHelper.PrefsQueueWorkoutId = string.Empty;
				}
			}).Start ();
		}
			
		/// <summary>
		/// Zoom, rotate, tilt and scroll are all disabled, so only MapUtil.UpdateCameraView moves
		/// the view.
		/// </summary>
		public void OnMapReady(GoogleMap map)
		{
			_map = map;
			_map.UiSettings.ZoomControlsEnabled = false;
			_map.UiSettings.ZoomGesturesEnabled = false;
			_map.UiSettings.RotateGesturesEnabled = false;
			_map.UiSettings.TiltGesturesEnabled = false;
			_map.UiSettings.ScrollGesturesEnabled = false;
			_map.SetOnMapLoadedCallback (this);
		}

		public void OnMapLoaded ()
		{
			_mapLoaded = true;
			UpdateWotdDisplay ();
		}

		/// <summary>
		/// Can be called from any thread. It disables the start button and picks the cycle workout
		/// for an aerobic console, otherwise the run. The button stays disabled while the chosen
		/// workout has not been downloaded.
		/// </summary>
		private void UpdateWotdDisplay ()
		{
			RunOnUiThread (() => {
				DisableWotd ();
				var wotd = _wotdRun;

				try {
					if (ConsoleTypeHelper.IsAerobic (PrefHelper.MachineInfo.ConsoleInfo.MachineType)) {
						wotd = _wotdCycle;
					}
				} catch (Exception) {
				}

				if (wotd == null) {
					return;
				}

				// A different workout id resets the stats bar; the same id only refreshes its
				// stats.
				if (_wotdStats.WorkoutId == null || !_wotdStats.WorkoutId.Equals(wotd.WorkoutId))
				{
					_wotdStats.SetWorkout (wotd);
				}
				else
				{
					_wotdStats.UpdateStatViews (wotd);
				}
				EnableWotd();

				if (!_mapLoaded) {
					return;
				}

				var workout = wotd;
				var lnglats = workout.LngLats;
				var latlngs = new List<IfitLatLng> ();
				foreach (var lnglat in lnglats) {
					// Route points are stored as longitude then latitude, so they are swapped for
					// LatLng; points without exactly two values are skipped.
					if (lnglat.Length == 2) {
						latlngs.Add ((IfitLatLng)new LatLng (lnglat[1], lnglat[0]));
					}
				}
				MapUtil.UpdateCameraView (_map, latlngs, this, null, true);
			});
		}

		/// <summary>
		/// Half opacity together with Clickable false marks the start button as unavailable;
		/// EnableWotd reverses both.
		/// </summary>
		private void DisableWotd ()
		{
			RunOnUiThread (() => {
				_startWotdBtn.Clickable = false;
				_startWotdBtn.Alpha = (float)0.5;
			});
		}

		private void EnableWotd ()
		{
			RunOnUiThread (() => {
				_startWotdBtn.Clickable = true;
				_startWotdBtn.Alpha = (float)1;
			});
		}
	}
}
