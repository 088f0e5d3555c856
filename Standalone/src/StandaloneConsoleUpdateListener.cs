/*
 * Turns firmware update events into changes on the updating dialog, posting view changes through
 * the supplied UI-thread runner. Intermediate states swap the dialog's message. Only queueing
 * turns on the percent progress bar, which upload progress then fills. Reaching Done dismisses the
 * dialog, lets BLE reconnect and then runs the caller's follow-up action. Errors replace the
 * message with a fixed error string.
 */
using System;
using BleConnectionManager;

namespace Standalone
{
    public class StandaloneConsoleUpdateListener : IConsoleUpdateListener
    {
        /// <summary>
        /// This is the follow-up run after a finished update. The view helper passes its
        /// valid-firmware callback here, and a null one is simply skipped.
        /// </summary>
        private System.Action _updateViews;
        private Action<Action> _runOnUiThread;
        /// <summary>
        /// Held as given at construction. A null dialog makes each view update a no-op, but Done
        /// still reconnects.
        /// </summary>
        private UpdatingFirmwareDialog _updatingFirmwareDialog;

        public StandaloneConsoleUpdateListener(UpdatingFirmwareDialog updatingFirmwareDialog, Action updateViews, Action<Action> runOnUiThread)
        {
            _updatingFirmwareDialog = updatingFirmwareDialog;
            _updateViews = updateViews;
            _runOnUiThread = runOnUiThread;
        }

        public void OnUpdateStateChange(CydaTorUpdateState state)
        {
            switch (state)
            {
                case CydaTorUpdateState.Uploading:
                    if (_updatingFirmwareDialog != null)
                    {
                        _runOnUiThread(() =>
                        {
                            _updatingFirmwareDialog.SetMessage(Resource.String.dialog_firmware_updating_uploading);
                            _updatingFirmwareDialog.ShowProgressBar(false);
                        });
                    }
                    break;
                case CydaTorUpdateState.VerifyingChecksum:
                    if (_updatingFirmwareDialog != null)
                    {
                        _runOnUiThread(() =>
                        {
                            _updatingFirmwareDialog.SetMessage(Resource.String.dialog_firmware_updating_verifying);
                            _updatingFirmwareDialog.ShowProgressBar(false);
                        });
                    }
                    break;
                case CydaTorUpdateState.MetaData:
                    if (_updatingFirmwareDialog != null)
                    {
                        _runOnUiThread(() =>
                        {
                            _updatingFirmwareDialog.SetMessage(Resource.String.dialog_firmware_updating_update_meta);
                            _updatingFirmwareDialog.ShowProgressBar(false);
                        });
                    }
                    break;
                // Queueing is the only state that shows the percent bar, and it resets the bar to
                // 0 before upload progress arrives.
                case CydaTorUpdateState.QueingUpdate:
                    if (_updatingFirmwareDialog != null)
                    {
                        _runOnUiThread(() =>
                        {
                            _updatingFirmwareDialog.SetMessage(Resource.String.dialog_firmware_updating_queueing);
                            _updatingFirmwareDialog.ShowProgressBar(true);
                            _updatingFirmwareDialog.PercentComplete(0);
                        });
                    }
                    break;
                // This is the only place that clears PauseReconnect and reconnects. With a null
                // dialog only the dismiss is skipped.
                case CydaTorUpdateState.Done:
                    {
                        _runOnUiThread(() =>
                        {
                            if (_updatingFirmwareDialog != null)
                            {
                                _updatingFirmwareDialog.Dismiss();
                            }
                            BleModel.PauseReconnect = false;
                            BleModel.TryConnect();
                            if (_updateViews != null)
                            {
                                _updateViews.Invoke();
                            }
                        });
                    }
                    break;
                // Any other state returns without touching the dialog.
                default:
                    return;

            }
        }

        /// <summary>
        /// Progress is a fraction scaled to a percent, so 0.427 becomes 43. Math.Round rounds
        /// halves to even, so 0.125 gives 12, not 13. Here the null check runs inside the posted
        /// action, unlike in the state handlers.
        /// </summary>
        public void OnUploadProgress(double progress)
        {
            _runOnUiThread(() =>
            {
                if (_updatingFirmwareDialog != null)
                {
                    _updatingFirmwareDialog.PercentComplete((int)Math.Round(progress * 100));
                }
            });
        }

        /// <summary>
        /// The incoming message is not shown. The dialog displays the same resource string for
        /// every error.
        /// </summary>
        public void OnError(string errorMsg)
        {
            if (_updatingFirmwareDialog != null)
            {
                _runOnUiThread(() =>
                {
                    _updatingFirmwareDialog.SetError(Resource.String.dialog_firmware_update_error_message);
                });
            }
        }
    }
}
