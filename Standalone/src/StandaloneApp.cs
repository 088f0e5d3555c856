/*
 * Sets up shared services when the process starts and keeps the Bluetooth LE link to the saved
 * device alive. OnCreate initializes helpers, installs the BLE connection service, registers
 * itself for activity lifecycle callbacks and subscribes to adapter-state and device-found
 * broadcasts. When not already connected, TryConnect starts on a new thread in three cases: an
 * activity outside a small excluded set resumes, the adapter turns on, or the saved device is
 * discovered. It also shows a warning in each new AppCompat activity when two specific packages
 * are both installed.
 */
using Android.App;
using Android.Bluetooth;
using Android.Content.PM;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Util;
using DrateNex;
using System;
using System.Collections.Generic;
using xamarinvelrenia;
using Java.Lang;
using Thread = Java.Lang.Thread;
using Activity = Android.App.Activity;
using Android.OS;
using Android.Content;
using Android.Webkit;

namespace Standalone
{
    [Application]
    public class StandaloneApp : BaseApplication, Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// Assigned to the base class's IntentFilterPrefix in OnCreate.
        /// </summary>
        public const string INTENT_FILTER_PREFIX = "standalone";

        private ActionBroadcastReceiver _bluetoothReceiver;
        /// <summary>
        /// Activities whose resume does not start a reconnect. They are matched by exact runtime
        /// type, so subclasses are not excluded.
        /// </summary>
        private static readonly HashSet<Type> _blacklistedActivityTypes = new HashSet<Type>
        {
            typeof(ConnectionProgressActivity),
            typeof(NewLoginActivity),
            typeof(FirmwareUpdateActivity)
        };

        private bool _areBothPackagesInstalled;

        public StandaloneApp(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            
            BleConnectionManager.DeviceDataDictionary.Init();

            NetworkUtil.Init(this);

            IntentFilterPrefix = INTENT_FILTER_PREFIX;

            IfitTypeface.Init(ApplicationContext);

            IfitAccountManager.InitAccount();
            
            // Logs any unhandled .NET exception and drops the BLE link when the process is ending.
            AppDomain.CurrentDomain.UnhandledException += DotNetUncaughtException;

            // Routes workout starts from the shared details helper to this app's own workout
            // helper.
            WorkoutDetailsInfoHelper.StartWorkoutActivityActionOverride = (context, model) =>
            {
                StandaloneWorkoutHelper.StartWorkout(context, model);
            };

            // Installed during application start, before any activity is created.
            AbsConnectionService.Instance = new BleConnectionService();

            RegisterActivityLifecycleCallbacks(this);

            // Each tuple pairs a broadcast action with its handler. The receiver is kept so
            // OnTerminate can unregister it.
            _bluetoothReceiver = new ActionBroadcastReceiver(new List<Tuple<string, Action<Intent>>>()
            {
                new Tuple<string, Action<Intent>>(BluetoothAdapter.ActionStateChanged, BluetoothStateChangeReceived),
                new Tuple<string, Action<Intent>>(BluetoothDevice.ActionFound, BluetoothActionFoundReceived)
            });
            _bluetoothReceiver.RegisterReceivers(ApplicationContext);

            var packageManager = PackageManager;
            // GetPackageInfo throws when a package is not installed, so the flag is true only if
            // both lookups succeed.
            try
            {
                packageManager.GetPackageInfo("com.ifit.standalone", PackageInfoFlags.Activities);
                packageManager.GetPackageInfo("com.ifit.standalone.test", PackageInfoFlags.Activities);
                _areBothPackagesInstalled = true;
            }
            catch
            {
                _areBothPackagesInstalled = false;
            }
        }

        public override void OnTerminate()
        {
            // Unregister failures are ignored so that base.OnTerminate still runs.
            try
            {
                _bluetoothReceiver?.UnregisterReceivers(ApplicationContext);
            }
            catch
            {
                //ignored
            }
            base.OnTerminate();
        }

        private void DotNetUncaughtException(object sender, UnhandledExceptionEventArgs args)
        {
            var exception = args.ExceptionObject as System.Exception;
            if (exception != null)
            {
                Logger.L("Error", "FATAL: " + exception);
            }

            // Disconnects only when the runtime is about to end the process. The connection is
            // cast to the concrete BLE type to reach Disconnect.
            if (args.IsTerminating && BleModel.Instance.IsConnected)
            {
                ((BleConnectionManager.BleConnection)BleModel.Instance.BleConnection).Disconnect();
            }
        }

        public void OnActivityResumed(Activity activity)
        {
            var type = activity.GetType();
            // The connect attempt runs on a new Java thread so the resume is not held up. Each
            // qualifying resume while disconnected starts another attempt.
            if (!_blacklistedActivityTypes.Contains(type) && !BleModel.Instance.IsConnected)
            {
                new Thread(BleModel.TryConnect).Start();
            }
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            // Only AppCompat activities get the indefinite warning, attached to their content
            // view.
            if (activity is AppCompatActivity && _areBothPackagesInstalled)
            {
                Snackbar.Make(activity.FindViewById(Android.Resource.Id.Content), "This app won't work properly with both the test and non-test versions installed!!", Snackbar.LengthIndefinite).Show();
            }
        }

        public void OnActivityDestroyed(Activity activity)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
        }

        public void OnActivityStopped(Activity activity)
        {
        }

        /// <summary>
        /// Static visibility flag set only by callers of these two methods. The lifecycle callbacks
        /// above do not touch it.
        /// </summary>
        public static void ActivityResumed()
        {
            ActivityVisible = true;
        }

        public static void ActivityPaused()
        {
            ActivityVisible = false;
        }

        public static bool ActivityVisible { get; set; }

        private void BluetoothStateChangeReceived(Intent intent)
        {
            // Nothing to do while a link exists. Any exception below is swallowed.
            if (BleModel.Instance.IsConnected)
            {
                return;
            }

            try
            {
                // A missing extra yields int.MinValue, which never equals On, so such intents are
                // ignored.
                var extraState = intent.GetIntExtra(BluetoothAdapter.ExtraState, int.MinValue);
                if (extraState == (int) State.On)
                {
                    Logger.L("FrickBle", "BLE was enabled");
                    new Thread(BleModel.TryConnect).Start();
                }
            }
            catch
            {
            }
        }

        private void BluetoothActionFoundReceived(Intent intent)
        {
            if (BleModel.Instance.IsConnected)
            {
                return;
            }

            try
            {
                var device = (BluetoothDevice) intent.GetParcelableExtra(BluetoothDevice.ExtraDevice);
                // The found device's address is compared case-insensitively with the saved
                // device's identifier, and only a match starts a connect attempt.
                if (device != null && device.Address.EqualsIgnoreCase(StandalonePrefHelper.BleDevice.Identifier))
                {
                    Logger.L("FrickBle", "Our persisted device was discovered");
                    new Thread(BleModel.TryConnect).Start();
                }
            }
            catch
            {
            }
        }
    }
}
