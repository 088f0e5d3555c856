/*
 * Checks the console's firmware once the BLE device is ready to communicate, by reading the
 * console's info and comparing its master library version with 76, the minimum named in the log.
 * At or above it, the caller's callback runs at once. Below it, a dialog offers an update.
 * Accepting looks up firmware for the part number, swaps in a progress dialog and starts the
 * update with a listener that runs the same callback when the update is done.
 */
using Android.App;

using BleConnectionManager;
using Equipment;
using DrateNex;
using System;
using xamarinvelrenia;

namespace Standalone
{
    public class MinimumFirmwareUpgradeViewHelper
    {
        private FragmentManager _fragmentManager;
        private UpdatingFirmwareDialog _updatingFirmwareDialog;
        private Action<Action> _runOnUiThread;
        private Action _onValidFirmwareCb;
        private StandaloneConsoleUpdateListener _consoleUpdateListener;
        private StandaloneFirmwareHelper _firmwareHelper;

        public MinimumFirmwareUpgradeViewHelper(Activity activity, Action validCb)
        {
            _onValidFirmwareCb = validCb;
            _fragmentManager = activity.FragmentManager;
            _runOnUiThread = activity.RunOnUiThread;
        }

        /// <summary>
        /// Only registers the callback. Nothing happens until BleModel reports the device ready,
        /// and the result arrives through the constructor's callback, not a return value.
        /// </summary>
        public void CheckFirmwareVersion()
        {
            BleModel.Instance.AddOnDeviceReadyToCommunicateCallback(AddOnDeviceReadyToCommunicateCallback);
        }

        private void AddOnDeviceReadyToCommunicateCallback()
        {
            AbsConnectionService.Instance.GetConsoleInfo((machineInfo) =>
            {
                if (machineInfo == null)
                {
                    Logger.L("Firmware", "MinimumFirmware - machine info is null");
                    return;
                }

                int currentVer = machineInfo.MasterLibraryVersion;
                Logger.L("Firmware", $"MinimumFirmwareUpgradeViewHelper - CurrentVersion: {currentVer}, MinVersion: {76}");
                // For example, a version of 75 leads to the update dialog, while 76 or 80 runs the
                // valid callback directly.
                if (currentVer >= 76)
                {
                    _onValidFirmwareCb.Invoke();
                }
                else
                {
                    var updateAlert = new NewFirmwareRequiredDialog();
                    updateAlert.SetStyle(DialogFragmentStyle.Normal, Resource.Style.DialogTheme);
                    updateAlert.OnPositiveBtnClicked = () =>
                    {
                        _firmwareHelper = new StandaloneFirmwareHelper();
                        // The version string and newer flag passed back are not used here, so
                        // finding any latest firmware is enough to start the update.
                        _firmwareHelper.GetFirmwares(machineInfo.PartNumber, (version, isNewer) =>
                        {
                            updateAlert.Dismiss();
                            // The progress dialog must exist before the listener is built, because
                            // the listener keeps the dialog reference it receives at construction.
                            ShowUpdateDialog();
                            _consoleUpdateListener = new StandaloneConsoleUpdateListener(_updatingFirmwareDialog, _onValidFirmwareCb, _runOnUiThread);
                            _firmwareHelper.UpdateFirmware(_consoleUpdateListener, () =>
                            {
                                _runOnUiThread(() =>
                                {
                                    _updatingFirmwareDialog.SetError(Resource.String.dialog_firmware_update_error_message);
                                });
                            });
                        }, () =>
                        {
                            updateAlert.UpdateTextToNegativeOutcome();
                        });
                    };
                    updateAlert.Show(_fragmentManager.BeginTransaction(), "update_dialog");
                }
                // Unregistering here makes this check handle a single ready event rather than
                // every later one.
                BleModel.Instance.RemoveOnDeviceReadyToCommunicateCallback(AddOnDeviceReadyToCommunicateCallback);
            });
        }

        private void ShowUpdateDialog()
        {
            _updatingFirmwareDialog = new UpdatingFirmwareDialog();
            _updatingFirmwareDialog.SetStyle(DialogFragmentStyle.Normal, Resource.Style.DialogTheme_Notransparent);
            _updatingFirmwareDialog.Show(_fragmentManager.BeginTransaction(), "update_dialog");
        }
    }
}
