/*
 * Shows the connected console's name, its current firmware and the latest firmware available for
 * it, and runs firmware updates behind confirmation and progress dialogs. OnResume attaches the
 * click handlers, the BLE connect and disconnect listeners and the Bluetooth and battery
 * receivers, and OnPause detaches them again. UpdateViews resets the views and, once the device
 * can communicate, requests console info; the part number in that info drives the firmware lookup
 * that decides whether the update button appears. The update button, or a version picker opened by
 * quick taps, leads to UpdateFirmware, and the updater reports back through OnUpdateStateChange,
 * OnUploadProgress and OnError. TryRecover separately scans for a device waiting in
 * firmware-update mode and resumes its update, and dismissals asked for while the activity is
 * hidden are deferred through two flags that OnResume clears.
 */
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using BleConnectionManager;
using Equipment;
using DrateNex;
using System;
using System.Collections.Generic;
using System.Threading;
using xamarinvelrenia;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace Standalone
{
    /// <summary>
    /// Landscape-only screen that implements IConsoleUpdateListener, so the same instance is the
    /// listener for both the button-driven update and the recovery update started in TryRecover.
    /// </summary>
    [Activity(Label = "FirmwareUpdateActivity", Theme = "@style/DrateNexTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape)]
    public class FirmwareUpdateActivity : StandaloneBaseActivity, IConsoleUpdateListener
    {
        /// <summary>
        /// The hidden override opens after 10 taps on the layout within about 3 seconds.
        /// </summary>
        const int NumOfHiddenClicks = 10;
        const int HiddenClicksSeconds = 3;
        /// <summary>
        /// Tick timestamps of recent taps on the hidden layout, oldest first; HiddenClicked keeps
        /// it at no more than NumOfHiddenClicks entries.
        /// </summary>
        private List<long> _hiddenClickTimeStamps = new List<long>();

        /// <summary>
        /// Target of the support link text that OnCreate sets up on _supportLink.
        /// </summary>
        const string SupportPageUrl = "https://support.example/hc/en-us/articles/217737567";
        IfitTextView _supportLink;
        IfitTextView _connectedMachineValue;
        IfitTextView _currentFirmwareValue;
        IfitTextView _latestFirmwareValue;
        IfitTextView _latestFirmwareResult;
        IfitTextView _updateBtn;
        RelativeLayout _hiddenClickable;
        /// <summary>
        /// Holds the firmware list for the console's part number and the UpdateFile to install;
        /// GetFirmwares fills the list, and the override picker can replace UpdateFile before the
        /// update starts.
        /// </summary>
        StandaloneFirmwareHelper _firmwareHelper;
        /// <summary>
        /// Progress dialog for a running update; ShowUpdateDialog replaces it with a new instance
        /// each time, so only the latest one is tracked here and updated by the state callbacks.
        /// </summary>
        UpdatingFirmwareDialog _updatingFirmwareDialog;
        /// <summary>
        /// Confirmation dialog, rebuilt on every press of the update button.
        /// </summary>
        UpdateFirmwareDialog _updateFirmwareDialog;
        /// <summary>
        /// True while the override picker is open; both picker buttons set it back to false.
        /// </summary>
        bool _showingOverrideDialog;

        /// <summary>
        /// Routes Bluetooth device-found and adapter-state broadcasts to the handlers given in
        /// OnCreate; it is registered only between OnResume and OnPause.
        /// </summary>
        ActionBroadcastReceiver _broadcastReceiver;

        /// <summary>
        /// Passes the battery level to OnBatteryLevelReceived; OnResume registers it, and it
        /// unregisters itself after the first reading.
        /// </summary>
        BatteryPercentageReceiver _batteryPercentageReceiver;
        /// <summary>
        /// A battery at or below 30 percent triggers the warning dialog.
        /// </summary>
        const int MinBatteryLevel = 30;

        /// <summary>
        /// Dialogs cannot be dismissed while the activity is not visible, so these flags defer
        /// dismissal until OnResume.
        /// </summary>
        bool _shouldDismissFirmwareUpdatingDialog;
        bool _shouldDismissFirmwareUpdateDialog;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.standalone_activity_firmware_update);
            SetupToolBar();

            _supportLink = FindViewById<IfitTextView>(Resource.Id.text_support);
            _connectedMachineValue = FindViewById<IfitTextView>(Resource.Id.text_connected_machine_value);
            _currentFirmwareValue = FindViewById<IfitTextView>(Resource.Id.text_current_firmware_value);
            _latestFirmwareValue = FindViewById<IfitTextView>(Resource.Id.text_latest_firmware_value);
            _latestFirmwareResult = FindViewById<IfitTextView>(Resource.Id.text_latest_firmware_result);
            _updateBtn = FindViewById<IfitTextView>(Resource.Id.btn_update_firmware);
            _hiddenClickable = FindViewById<RelativeLayout>(Resource.Id.rl_layout);

            _firmwareHelper = new StandaloneFirmwareHelper();

            // Each tuple pairs a broadcast action with its handler; nothing is registered here,
            // OnResume does that.
            _broadcastReceiver = new ActionBroadcastReceiver(new List<Tuple<string, Action<Intent>>> {
                new Tuple<string, Action<Intent>>(BluetoothDevice.ActionFound, BluetoothDeviceFound),
                new Tuple<string, Action<Intent>>(BluetoothAdapter.ActionStateChanged, BluetoothAdapterStatechanged)
            });

            _batteryPercentageReceiver = new BatteryPercentageReceiver(OnBatteryLevelReceived);

            // The scan for a console stuck in firmware-update mode starts as soon as the screen
            // opens, before any connection state is shown.
            TryRecover();

            var linkText = Resources.GetString(Resource.String.js_firmware_support_link);
            // The link covers the whole text, from index 0 to its length.
            IfitLinkText.SetLinkText(this, _supportLink, SupportPageUrl, linkText, 0, linkText.Length);
        }

        private void OnBatteryLevelReceived(int level)
        {
            // Only one battery reading is needed per resume, so the receiver unregisters on the
            // first one.
            _batteryPercentageReceiver.Unregister(this);

            if (level > MinBatteryLevel)
            {
                return;
            }

            // The warning is skipped while the updating dialog is showing.
            if (_updatingFirmwareDialog == null || !_updatingFirmwareDialog.IsAdded)
            {
                new FirmwareBatteryWarningDialog().Show(SupportFragmentManager, "warning");
            }
        }

        private void BluetoothDeviceFound(Intent intent)
        {
        }

        /// <summary>
        /// Exceptions from the state handling are logged here, so they do not escape the broadcast
        /// receiver.
        /// </summary>
        private void BluetoothAdapterStatechanged(Intent intent)
        {
            try
            {
                // A missing state extra yields int.MinValue, which matches neither On nor Off and
                // is ignored.
                var state = (State)intent.GetIntExtra(BluetoothAdapter.ExtraState, int.MinValue);
                if (state == State.On)
                {
                    Logger.L("Firmware", "BLE was enabled");
                    UpdateViews();
                    // Turning Bluetooth back on rescans for a console left in firmware-update
                    // mode.
                    TryRecover();
                }
                else if (state == State.Off)
                {
                    Logger.L("Firmware", "BLE was disabled");
                    // Only a progress dialog that is showing is closed; losing Bluetooth
                    // mid-update ends the progress UI, and the toast below tells the user why.
                    if (_updatingFirmwareDialog != null && _updatingFirmwareDialog.IsVisible)
                    {
                        if (StandaloneApp.ActivityVisible)
                        {
                            _updatingFirmwareDialog.Dismiss();
                        }
                        else
                        {
                            _shouldDismissFirmwareUpdatingDialog = true;
                        }
                    }

                    Toast.MakeText(this, Resource.String.js_ble_turned_off, ToastLength.Long).Show();
                }
            }
            catch (Exception ex)
            {
                Logger.L("Error", ex.ToString());
            }
        }

        public void TryRecover()
        {
            if (!BleModel.Instance.IsConnected || !BleModel.Instance.IsConnecting)
            {
                // A device found in firmware-update mode gets the cached firmware for its pair key
                // installed straight away.
                CydaTorFirmwareRecovery.ScanForDFU(device =>
                {
                    // When the scan callback gets null, nothing changes and the screen keeps its
                    // current state.
                    if (device != null)
                    {
                        // Automatic reconnection is paused so it does not interfere with the
                        // update; OnDestroy, Error and Complete clear it again.
                        BleModel.PauseReconnect = true;
                        // Dialog work is posted to the UI thread, while the firmware download
                        // below is started from the callback's own thread.
                        RunOnUiThread(() =>
                        {
                            if (StandaloneApp.ActivityVisible) {
                                // Any earlier progress dialog is closed first, so the new instance
                                // from ShowUpdateDialog is the one that the state callbacks
                                // update.
                                _updatingFirmwareDialog?.Dismiss();
                            } else {
                                _shouldDismissFirmwareUpdatingDialog = true;
                            }

                            ShowUpdateDialog();
                        });
                        // The cached firmware info for the device's pair key chooses the file, and
                        // the updater then reports to this activity through its
                        // IConsoleUpdateListener methods.
                        CydaTorHelper.GetFirmwareData(CydaTorFirmwareRecovery.GetFirmwareInfoCache(device.pairKey), file =>
                        {
                            CydaTorFirmwareUpdater.UpdateDeviceInDFU(device, file, this);
                        });
                    }
                });
            }
        }

        public static void StartActivity()
        {
            // Started from the application context so no activity is needed; Android requires
            // NewTask when a non-activity context starts an activity.
            var startFirmwareUpdateActivityIntent = new Intent(Android.App.Application.Context, typeof(FirmwareUpdateActivity));
            startFirmwareUpdateActivityIntent.AddFlags(ActivityFlags.NewTask);
            Android.App.Application.Context.StartActivity(startFirmwareUpdateActivityIntent);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Handlers are attached on resume and detached on pause so they are never added twice.
            _updateBtn.Click += UpdateClicked;
            _hiddenClickable.Click += HiddenClicked;
            BleModel.Instance.AddOnConnectedListener(DeviceConnected);
            BleModel.Instance.AddOnDisconnectedListener(UpdateViews);
            _broadcastReceiver?.RegisterReceivers(this);
            // The battery level is read again on every resume.
            _batteryPercentageReceiver.Register(this);
            // The views are refreshed on every resume, because the connection may have changed
            // while the activity was hidden.
            UpdateViews();

            // Dismissals requested while the activity was paused are carried out here, now that
            // the activity is visible again.
            if (_shouldDismissFirmwareUpdatingDialog)
            {
                _shouldDismissFirmwareUpdatingDialog = false;
                _updatingFirmwareDialog?.Dismiss();
            }

            if (_shouldDismissFirmwareUpdateDialog)
            {
                _shouldDismissFirmwareUpdateDialog = false;
                _updateFirmwareDialog?.Dismiss();
            }

            // ActivityVisible, used to decide whether dialogs can be dismissed, depends on this
            // call and the one in OnPause.
            StandaloneApp.ActivityResumed();
        }

        protected override void OnPause()
        {
            // Mirrors OnResume in reverse, so each handler and listener is attached at most once
            // while the activity is in front.
            _broadcastReceiver?.UnregisterReceivers(this);
            _batteryPercentageReceiver.Unregister(this);
            _updateBtn.Click -= UpdateClicked;
            _hiddenClickable.Click -= HiddenClicked;
            BleModel.Instance.RemoveOnConnectedListener(DeviceConnected);
            BleModel.Instance.RemoveOnDisconnectedListener(UpdateViews);
            base.OnPause();
            // ActivityPaused runs after base.OnPause, so ActivityVisible turns false only at the
            // end of this method.
            StandaloneApp.ActivityPaused();
        }

        /// <summary>
        /// Closes this activity when the base class asks it to finish.
        /// </summary>
        public override void FinishActivity()
        {
            Finish();
        }

        protected override void OnDestroy()
        {
            // Clears the reconnect pause that TryRecover may have set, so leaving the screen
            // during a recovery does not leave automatic reconnection off.
            BleModel.PauseReconnect = false;
            base.OnDestroy();
        }

        private void HiddenClicked(object sender, EventArgs e)
        {
            // The override needs the list of firmware files, which is empty until GetFirmwares has
            // returned.
            if (_firmwareHelper.FirmwareFiles == null || _firmwareHelper.FirmwareFiles.AllFirmwares == null ||
                _firmwareHelper.FirmwareFiles.AllFirmwares.Count == 0)
            {
                return;
            }

            // Keeps only the last 10 taps, so the window slides: the oldest tap is dropped before
            // each new one is added.
            while (_hiddenClickTimeStamps.Count >= NumOfHiddenClicks)
            {
                _hiddenClickTimeStamps.RemoveAt(0);
            }
            // Timestamps are DateTime ticks. For example, taps 0.2 seconds apart give a
            // first-to-tenth difference of 9 × 2,000,000 = 18,000,000 ticks, which is under the
            // 30,000,000 limit, so the picker opens.
            _hiddenClickTimeStamps.Add(DateTime.Now.Ticks);

            // With fewer than ten stored taps the picker never opens.
            if (_hiddenClickTimeStamps.Count == NumOfHiddenClicks)
            {
                var diff = _hiddenClickTimeStamps[_hiddenClickTimeStamps.Count - 1] - _hiddenClickTimeStamps[0];
                // The logged activation value is the same tick limit that the check below uses.
                Logger.L("Firmware", "Activation: " + 30000000 + "     Ticks: " + diff);

                // DateTime ticks are 100 nanoseconds, so 3 * 10000000 ticks is 3 seconds between
                // the first and tenth tap.
                if (diff <= 3 * 10000000)
                {
                    // Every further quick tap keeps the count at ten and passes the time check
                    // again; the _showingOverrideDialog flag stops a second picker from opening.
                    ShowOverrideDialog();
                }
            }
        }

        private void ShowOverrideDialog()
        {
            // Prevents a second picker from opening while one is already showing.
            if (_showingOverrideDialog)
            {
                return;
            }

            _showingOverrideDialog = true;
            var versions = new List<String>();
            foreach (var ver in _firmwareHelper.FirmwareFiles.AllFirmwares)
            {
                // Labels are added in list order, so the index the picker returns points to the
                // same entry in AllFirmwares.
                versions.Add($"Firmware Version: {ver.version}, Build: {ver.build}");
            }

            var stringPickerDialogFragment = new StringPickerDialog();
            stringPickerDialogFragment.TitleText = GetString(Resource.String.js_debug_override);
            stringPickerDialogFragment.PickerContent = versions;
            stringPickerDialogFragment.OnNegativeBtnClicked = () => _showingOverrideDialog = false;
            stringPickerDialogFragment.OnPositiveBtnClicked = (index, name) =>
            {
                _showingOverrideDialog = false;
                // The picker index maps straight back to AllFirmwares because the labels were
                // built in the same order.
                _firmwareHelper.UpdateFile = _firmwareHelper.FirmwareFiles.AllFirmwares[index];
                // The chosen file replaces the normal update file, and the update flow then runs
                // as if the button had been pressed.
                _updateBtn.CallOnClick();
            };
            stringPickerDialogFragment.SetStyle(DialogFragmentStyle.Normal, Resource.Style.DialogTheme);
            // The picker shares the "update_dialog" tag with the confirmation and progress
            // dialogs.
            stringPickerDialogFragment.Show(FragmentManager.BeginTransaction(), "update_dialog");
        }

        private void DeviceConnected()
        {
            UpdateViews();
        }

        private void UpdateViews()
        {
            // UpdateViews is called from BLE listeners and broadcasts as well as from lifecycle
            // methods, so every view change is posted to the UI thread.
            RunOnUiThread(() =>
            {
                // Views are reset to their unknown state first and are only filled in once the
                // device is ready and the console info comes back.
                _updateBtn.Visibility = ViewStates.Gone;
                _latestFirmwareResult.Visibility = ViewStates.Gone;
                _connectedMachineValue.SetText(Resource.String.js_updater_no_machine);
                _currentFirmwareValue.SetText(Resource.String.app_unknown);
                _latestFirmwareValue.SetText(Resource.String.app_unknown);

                if (BleModel.Instance.IsConnected)
                {
                    Logger.L("Firmware", "Adding callback for AddOnDeviceReadyToCommunicateCallback");
                    // A new callback is added every time this runs, such as on every resume,
                    // connect or disconnect.
                    BleModel.Instance.AddOnDeviceReadyToCommunicateCallback(() =>
                    {
                        RunOnUiThread(() =>
                        {
                            // Reads the live connection's device name; this code runs only inside
                            // the ready callback, which is registered only while connected.
                            _connectedMachineValue.Text = BleModel.Instance.BleConnection.device.DisplayName;
                            _currentFirmwareValue.SetText(Resource.String.js_updater_retrieving);
                            _latestFirmwareValue.SetText(Resource.String.js_updater_retrieving);
                        });
                        Logger.L("Firmware", "Requesting Machine Info");
                        // The console info reply is handed to the UI thread before it touches any
                        // view.
                        AbsConnectionService.Instance.GetConsoleInfo(info => {
                            RunOnUiThread(() => {
                                SetVersionTextViews(info);
                            });
                        });
                    });
                }
            });
        }

        private void SetVersionTextViews(ConsoleInfo info)
        {
            Logger.L("Firmware", $"Model# - {info.ModelNumber}");
            Logger.L("Firmware", $"Part# - {info.PartNumber}");
            // The current version is shown as the software version, an underscore, then the build,
            // for example 12_345.
            _currentFirmwareValue.Text = new System.Text.StringBuilder().Append(info.SoftwareVersion.ToString()).Append("_").Append(info.MasterLibraryBuild).ToString();

            _latestFirmwareValue.SetText(Resource.String.js_updater_maybe_retrieving);
            // The part number picks the firmware list. The first callback gets the latest version
            // string and whether it is newer than the console's; the second callback marks the
            // latest version as unavailable.
            _firmwareHelper.GetFirmwares(info.PartNumber,
                (version, isNewer) =>
                {
                    RunOnUiThread(() =>
                    {
                        _latestFirmwareValue.Text = version;
                        _latestFirmwareResult.Visibility = ViewStates.Visible;
                        if (isNewer)
                        {
                            // The update button shows only when a newer version is available.
                            _updateBtn.Visibility = ViewStates.Visible;
                            _latestFirmwareResult.SetText(Resource.String.js_updater_maybe_update_available);
                        }
                        else
                        {
                            _latestFirmwareResult.SetText(Resource.String.js_updater_maybe_no_update);
                        }
                    });
                }, () =>
                {
                    RunOnUiThread(() =>
                    {
                        _latestFirmwareValue.SetText(Resource.String.js_updater_maybe_unavailable);
                    });
                });
        }

        private void UpdateClicked(object sender, EventArgs e)
        {
            Logger.L("Firmware", "Button Pressed");

            // A new dialog is built on every click, so the positive-button handler's reference is
            // always to the dialog that is being shown.
            _updateFirmwareDialog = new UpdateFirmwareDialog();
            _updateFirmwareDialog.SetStyle(DialogFragmentStyle.Normal, Resource.Style.CustomDialogTheme);
            _updateFirmwareDialog.OnPositiveBtnClicked = () =>
            {
                if (StandaloneApp.ActivityVisible) {
                    _updateFirmwareDialog.Dismiss();
                } else {
                    _shouldDismissFirmwareUpdateDialog = true;
                }

                // The progress dialog is created before UpdateFirmware runs, so the state
                // callbacks, which skip their work when the dialog is null, have a dialog to
                // update.
                ShowUpdateDialog();
                // The error callback reports a missing firmware file.
                _firmwareHelper.UpdateFirmware(this, () => Error(GetString(Resource.String.js_error_file_not_found)));
            };
            _updateFirmwareDialog.SetStyle(DialogFragmentStyle.Normal, Resource.Style.DialogTheme);
            _updateFirmwareDialog.Show(FragmentManager.BeginTransaction(), "update_dialog");
        }

        private void ShowUpdateDialog()
        {
            // The field now points to the new dialog, and any earlier instance is no longer
            // reachable through it.
            _updatingFirmwareDialog = new UpdatingFirmwareDialog();
            _updatingFirmwareDialog.SetStyle(DialogFragmentStyle.Normal, Resource.Style.DialogTheme);
            _updatingFirmwareDialog.Show(FragmentManager.BeginTransaction(), "update_dialog");
        }

        /// <summary>
        /// Shared by OnError and the missing-file callback; all of its work is posted to the UI
        /// thread because it changes a dialog and shows a toast.
        /// </summary>
        private void Error(string error)
        {
            RunOnUiThread(() =>
                {
                    // A progress dialog that is not showing is left as it is; only a visible one
                    // is dismissed now or marked for dismissal on resume.
                    if (_updatingFirmwareDialog != null && _updatingFirmwareDialog.IsVisible)
                    {
                        if (StandaloneApp.ActivityVisible)
                        {
                            _updatingFirmwareDialog.Dismiss();
                        }
                        else
                        {
                            _shouldDismissFirmwareUpdatingDialog = true;
                        }
                    }
                    Toast.MakeText(this, error, ToastLength.Long).Show();
                    // Reconnection resumes after any error so the app can find the console again.
                    BleModel.PauseReconnect = false;
                });
        }

        /// <summary>
        /// Each state is handled on the UI thread and only when a progress dialog exists; any state
        /// not listed reaches default and changes nothing.
        /// </summary>
        public void OnUpdateStateChange(CydaTorUpdateState state)
        {
            switch (state)
            {
                case CydaTorUpdateState.Starting:
                    if (_updatingFirmwareDialog != null)
                    {
                        RunOnUiThread(() =>
                        {
                            _updatingFirmwareDialog.SetMessage(Resource.String.js_fw_setup_device);
                            _updatingFirmwareDialog.ShowProgressBar(false);
                        });
                    }
                    break;
                case CydaTorUpdateState.Connecting:
                    if (_updatingFirmwareDialog != null)
                    {
                        RunOnUiThread(() =>
                        {
                            _updatingFirmwareDialog.SetMessage(Resource.String.js_ble_connecting);
                            _updatingFirmwareDialog.ShowProgressBar(false);
                        });
                    }
                    break;
                case CydaTorUpdateState.TransferringData:
                    if (_updatingFirmwareDialog != null)
                    {
                        RunOnUiThread(() =>
                        {
                            _updatingFirmwareDialog.SetMessage(Resource.String.js_fw_downloading);
                            _updatingFirmwareDialog.ShowProgressBar(false);
                        });
                    }
                    break;
                case CydaTorUpdateState.UploadingFirmware:
                    if (_updatingFirmwareDialog != null)
                    {
                        RunOnUiThread(() =>
                        {
                            _updatingFirmwareDialog.SetMessage(Resource.String.js_fw_uploading);
                            _updatingFirmwareDialog.ShowProgressBar(true);
                            // The bar starts at 0; OnUploadProgress then moves it forward.
                            _updatingFirmwareDialog.PercentComplete(0);
                        });
                    }
                    break;
                case CydaTorUpdateState.Complete:
                    if (_updatingFirmwareDialog != null)
                    {
                        RunOnUiThread(() =>
                        {
                            // When the activity is hidden, the finished dialog is not given its
                            // dismiss button; it is closed on the next resume instead.
                            if (StandaloneApp.ActivityVisible)
                            {
                                _updatingFirmwareDialog.SetMessage(Resource.String.js_fw_finalizing);
                                _updatingFirmwareDialog.HideProgressBar();
                                _updatingFirmwareDialog.ShowDismissBtn();
                            }
                            else
                            {
                                _shouldDismissFirmwareUpdatingDialog = true;
                            }
                            
                            BleModel.PauseReconnect = false;
                            // Once the update completes, reconnection runs on a worker thread and
                            // the views are refreshed to read the new version.
                            new Thread(BleModel.TryConnect).Start();
                            UpdateViews();
                        });
                    }
                    break;
                default:
                    break;
            }
        }


        public void OnUploadProgress(double progress)
        {
            RunOnUiThread(() =>
            {
                // Progress that arrives before a progress dialog exists is dropped.
                if (_updatingFirmwareDialog != null)
                {
                    // Progress arrives as a fraction from 0 to 1, so 0.425 is shown as 43 percent.
                    _updatingFirmwareDialog.PercentComplete((int)Math.Round(progress * 100));
                }
            });
        }

        /// <summary>
        /// The updater's own message is not shown; the user always sees the fixed can-not-update
        /// string.
        /// </summary>
        public void OnError(string errorMsg)
        {
            Error(GetString(Resource.String.js_error_can_not_update));
        }
    }
}
