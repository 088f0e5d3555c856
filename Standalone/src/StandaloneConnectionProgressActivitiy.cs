/*
 * Shows a landscape, transparent waiting screen while the Bluetooth console connects, then either
 * hands off to a workout screen or closes with a toast. Static launchers put an integer wait type
 * in the extras, plus a parcelled workout intent for new workouts. OnCreate reads the wait type
 * and either waits for the device to become ready or, for RestoreWorkout, retries the connection
 * on a background thread. Once the device is ready, console info is requested, compatibility and
 * alarm state are checked, the workout client is initialised and the saved intent is started. A
 * flag lets only the first failure show a toast and finish, and Finish unregisters the listeners
 * added in OnCreate.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Equipment;
using DrateNex;
using xamarinvelrenia;

namespace Standalone
{
    [Activity(Theme = "@style/Transparent.NoTitle", ScreenOrientation = ScreenOrientation.Landscape)]
    [IntentFilterAttribute(new[] { "ActionStartConnectionActivity" }, Categories = new[] { "android.intent.category.DEFAULT" })]
    public class ConnectionProgressActivity : Activity
    {
        // Set once a failure has been handled, so later disconnect, timeout or error calls return
        // without showing another toast; it is reset when the disconnect listener is added.
        private bool _onDisconnectWasCalled;
        // Captured in OnCreate for OnInfoReceivedListener, which runs later from a callback and
        // needs the start type, model and intent chosen here.
        private WorkoutStartType _workoutStartType;
        private WorkoutModel _workoutModel;
        private Intent _startWorkoutIntent;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.standalone_activity_connection_progress);
            var waitingView = FindViewById<IfitTextView>(Android.Resource.Id.Text1);

            // The wait type arrives as an int extra and is cast back to the enum; a value outside
            // the listed cases leaves the screen showing with no listener or thread started.
            switch ((ConnectionProgressHelper.WaitType)Intent.Extras.GetInt(ConnectionProgressHelper.ExtraWaitType))
            {
                case ConnectionProgressHelper.WaitType.StartWorkout:
                case ConnectionProgressHelper.WaitType.ReconnectMidWorkout:
                case ConnectionProgressHelper.WaitType.StartWorkoutFromMachine:
                    // Registered before the timeout thread starts, so a drop during the wait goes
                    // through the same guarded failure path.
                    AddDisconnectListener();
                    // The timeout thread is never cancelled; when it wakes, it fails the screen
                    // only if the device still cannot communicate, and the flag in
                    // DisconnectListener blocks a second toast if a disconnect already fired.
                    new Java.Lang.Thread(() =>
                    {
                        Java.Lang.Thread.Sleep(15 * 1000); // Give 15 seconds for our device to connect before error
                        if (!BleModel.Instance.CanOurDeviceCommunicate) {
                            DefaultDisconnectListener();
                        }
                    }).Start();

                    Intent startWorkoutIntent;
                    WorkoutModel workoutModel;
                    WorkoutStartType workoutStartType;
                    // StartWorkout and StartWorkoutFromMachine carry a prebuilt workout intent;
                    // ReconnectMidWorkout rebuilds one from the saved configuration instead.
                    if ((ConnectionProgressHelper.WaitType)Intent.Extras.GetInt(ConnectionProgressHelper.ExtraWaitType) ==
                        ConnectionProgressHelper.WaitType.StartWorkout ||
                        (ConnectionProgressHelper.WaitType)Intent.Extras.GetInt(ConnectionProgressHelper.ExtraWaitType) ==
                        ConnectionProgressHelper.WaitType.StartWorkoutFromMachine)
                    {
                        // StartWorkout parcelled the workout intent into this activity's extras;
                        // its class loader must be set before the WorkoutModel config extra can be
                        // unparcelled.
                        startWorkoutIntent = (Intent)Intent.Extras.GetParcelable(ConnectionProgressHelper.ExtraWorkoutIntent);
                        startWorkoutIntent.SetExtrasClassLoader(Java.Lang.Class.FromType(typeof(WorkoutModel)).ClassLoader);
                        workoutModel = (WorkoutModel)startWorkoutIntent.GetParcelableExtra(ConsoleIntentHelper.EXTRA_CONFIG);
                        // Example: StartWorkout called with null sets the wait type to
                        // StartWorkoutFromMachine, so this line picks
                        // WorkoutStartType.StartFromMachine; a non-null intent gives Start.
                        workoutStartType = (ConnectionProgressHelper.WaitType)Intent.Extras.GetInt(ConnectionProgressHelper.ExtraWaitType) == ConnectionProgressHelper.WaitType.StartWorkout ? WorkoutStartType.Start: WorkoutStartType.StartFromMachine;
                    }
                    else
                    {
                        // A default manual model is built first, so the catch branch has a config
                        // to save when the stored JSON cannot be parsed.
                        workoutModel = new WorkoutModel(WorkoutConfigType.Manual, PrefHelper.IsMetric, true);
                        try {
                            // Successful parsing means a saved workout is being resumed, so the
                            // start type is Restore and the label changes.
                            workoutModel = JsonHelper.FromJson<WorkoutModel>(PrefHelper.WorkoutConfig);
                            workoutStartType = WorkoutStartType.Restore;
                            waitingView.SetText(Resource.String.js_waiting_resuming_workout);
                        } catch {
                            // If parsing fails, the default model overwrites the stored config and
                            // the workout is treated as started from the machine.
                            PrefHelper.WorkoutConfig = JsonHelper.ToJson(workoutModel);
                            workoutStartType = WorkoutStartType.StartFromMachine;    
                        }
                        // Both outcomes build a fresh workout intent from the chosen model.
                        startWorkoutIntent = ConsoleIntentHelper.SaveDataAndGetWorkoutIntent(this, workoutModel);
                    }

                    Logger.L("FrickBle", "Trying to \"" + workoutStartType + "\" in ConnectionProgressActivity");

                    _workoutStartType = workoutStartType;
                    _workoutModel = workoutModel;
                    _startWorkoutIntent = startWorkoutIntent;

                    // The ready callback leads to OnInfoReceivedListener, which reads the three
                    // fields just stored, so they must be set before this registration.
                    BleModel.Instance.AddOnDeviceReadyToCommunicateCallback(OnDeviceReadyToCommunicateListener);
                    SetAddClientCallBack();
                    break;
                case ConnectionProgressHelper.WaitType.RestoreWorkout:
                    waitingView.SetText(Resource.String.app_restoring_workout);
                    // TryToReconnect blocks while connecting, so it runs on its own Java thread
                    // instead of the UI thread.
                    new Java.Lang.Thread(TryToReconnect).Start();
                    break;
            }
        }

        // Unregisters the disconnect, ready and console info callbacks so the singletons stop
        // calling into a finished activity; this runs on every exit path, success included.
        public override void Finish()
        {
            RemoveDisconnectListener();
            RemoveOnDeviceReadyToCommunicate();
            base.Finish();
        }

        private void AddDisconnectListener()
        {
            BleModel.Instance.AddOnDisconnectedListener(DefaultDisconnectListener);
            _onDisconnectWasCalled = false;
        }

        private void RemoveDisconnectListener()
        {
            BleModel.Instance.RemoveOnDisconnectedListener(DefaultDisconnectListener);
        }

        private void AddOnDeviceReadyToCommunicateListener()
        {
            BleModel.Instance.AddOnDeviceReadyToCommunicateCallback(OnDeviceReadyToCommunicateListener);
        }

        private void RemoveOnDeviceReadyToCommunicate()
        {
            BleModel.Instance.RemoveOnDeviceReadyToCommunicateCallback(OnDeviceReadyToCommunicateListener);
            AbsConnectionService.Instance.RemoveConsoleInfoCallback(OnInfoReceivedListener);
        }

        private void DefaultDisconnectListener()
        {
            DisconnectListener(Resource.String.js_error_on_disconnect);
        }

        // Shared failure path: it posts a long toast with the given message, finishes on the UI
        // thread, then drops the pending console info callback. It is also passed to
        // WorkoutClientHelper.Init as the error callback.
        private void DisconnectListener(int errorMessageResId)
        {
            if (_onDisconnectWasCalled) {
                return;
            }

            RunOnUiThread(() =>
            {
                Toast.MakeText(this, errorMessageResId, ToastLength.Long).Show();
                Finish();
            });
            _onDisconnectWasCalled = true;
            AbsConnectionService.Instance.RemoveConsoleInfoCallback(OnInfoReceivedListener);
        }

        private void OnDeviceReadyToCommunicateListener()
        {
            AbsConnectionService.Instance.GetConsoleInfo(OnInfoReceivedListener);
        }

        private void OnInfoReceivedListener(ConsoleInfo ci)
        {
            // There are three outcomes: an incompatible model closes with an incompatibility
            // toast, a compatible model with the console in Alarming state fails through
            // DisconnectListener, and otherwise the workout client is initialised.
            if (_workoutModel.IsCompatible)
            {
                if (AbsConnectionService.Instance.CurrentState != ConsoleState.Alarming)
                {
                    // On success, the callback finishes this screen and then starts the saved
                    // workout intent on the UI thread; on failure, Init reports through
                    // DisconnectListener with its own message id.
                    WorkoutClientHelper.Init(_workoutStartType, _workoutModel.Wpl, () =>
                    {
                        RunOnUiThread(() =>
                        {
                            Finish();
                            StartActivity(_startWorkoutIntent);
                        });
                    }, DisconnectListener);
                }
                else
                {
                    DisconnectListener(Resource.String.js_error_device_in_error_state);
                }
            }
            else
            {
                RunOnUiThread(() =>
                {
                    Finish();
                    Toast.MakeText(this, Resource.String.fenrevio_error_incompatible, ToastLength.Long).Show();
                });
            }
        }

        // Blocks on the connection attempt, so it must run off the UI thread. A recent
        // communication counts as success and simply closes the screen; otherwise the user is told
        // the connection was lost and any workout client is told the console is disconnected.
        public void TryToReconnect()
        {
            BleModel.TryConnectWithResult().Wait();
            if (AbsConnectionService.Instance.HasRecentlyCommunicated) {
                Finish();
            } else {
                RunOnUiThread(() => {
                    Toast.MakeText(this, Resource.String.js_ble_lost_connection, ToastLength.Long).Show();
                    Finish();
                });
                AbsConnectionService.Instance.WorkoutServiceClient?.OnStateChanged(ConsoleState.Disconnected);
            }
        }

        // Runs the client registration at once if the device can already communicate, otherwise
        // queues it as a ready callback. The action requests console info but ignores it, using
        // the reply only as the signal to call ReadyToAddInstanceToClients.
        private static void SetAddClientCallBack()
        {
            Action addInstanceToWorkoutClients = () => AbsConnectionService.Instance.GetConsoleInfo(info => WorkoutClientHelper.ReadyToAddInstanceToClients());

            if (BleModel.Instance.CanOurDeviceCommunicate)
            {
                addInstanceToWorkoutClients();
            }
            else
            {
                BleModel.Instance.AddOnDeviceReadyToCommunicateCallback(addInstanceToWorkoutClients);
            }
        }

        public override void OnBackPressed()
        {
            // We don't want anything to happen in this activity due to the back key being pressed
        }

        // A null intent means the workout was started from the machine, so one is built and the
        // wait type becomes StartWorkoutFromMachine.
        public static void StartWorkout(Intent startWorkoutIntent = null)
        {
            var waitType = ConnectionProgressHelper.WaitType.StartWorkout;
            if (startWorkoutIntent == null)
            {
                startWorkoutIntent = ConsoleIntentHelper.StartWorkoutFromMachine(Application.Context);
                waitType = ConnectionProgressHelper.WaitType.StartWorkoutFromMachine;
            }
            var startConnectionActivityIntent = new Intent(Application.Context, typeof(ConnectionProgressActivity));
            startConnectionActivityIntent.AddFlags(ActivityFlags.NewTask);
            startConnectionActivityIntent.PutExtra(ConnectionProgressHelper.ExtraWaitType, (int)waitType);
            startConnectionActivityIntent.PutExtra(ConnectionProgressHelper.ExtraWorkoutIntent, startWorkoutIntent);
            Application.Context.StartActivity(startConnectionActivityIntent);
        }

        // Launches this activity with the RestoreWorkout wait type, which takes the TryToReconnect
        // path in OnCreate.
        public static void ReconnectMidWorkout()
        {
            var startConnectionActivityIntent = new Intent(Application.Context, typeof(ConnectionProgressActivity));
            startConnectionActivityIntent.AddFlags(ActivityFlags.NewTask);
            startConnectionActivityIntent.PutExtra(ConnectionProgressHelper.ExtraWaitType, (int)ConnectionProgressHelper.WaitType.RestoreWorkout);
            Application.Context.StartActivity(startConnectionActivityIntent);
        }

        // Launches with the ReconnectMidWorkout wait type, which rebuilds the workout from the
        // saved JSON config in OnCreate.
        public static void RestoreWorkout()
        {
            var startConnectionActivityIntent = new Intent(Application.Context, typeof(ConnectionProgressActivity));
            startConnectionActivityIntent.AddFlags(ActivityFlags.NewTask);
            startConnectionActivityIntent.PutExtra(ConnectionProgressHelper.ExtraWaitType, (int)ConnectionProgressHelper.WaitType.ReconnectMidWorkout);
            Application.Context.StartActivity(startConnectionActivityIntent);
        }
    }

    /// <summary>
    /// Each overload saves data and builds a workout intent from defaults, a model or goal values,
    /// then passes it to StartWorkout; the wait type is StartWorkout unless that intent is null.
    /// </summary>
    public static class StandaloneWorkoutHelper
    {
        public static void StartWorkout(Context context)
        {
            ConnectionProgressActivity.StartWorkout(ConsoleIntentHelper.SaveDataAndGetWorkoutIntent(context)); // Saves cache upon launching ConnectionProgressActivity
        }

        public static void StartWorkout(Context context, WorkoutModel model)
        {
            ConnectionProgressActivity.StartWorkout(ConsoleIntentHelper.SaveDataAndGetWorkoutIntent(context, model)); // Saves cache upon launching ConnectionProgressActivity
        }

        public static void StartWorkout(Context context, GoalValues goalValues)
        {
            ConnectionProgressActivity.StartWorkout(ConsoleIntentHelper.SaveDataAndGetWorkoutIntent(context, goalValues)); // Saves cache upon launching ConnectionProgressActivity
        }
    }
}
