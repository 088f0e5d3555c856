/*
 * Updates a wearable's firmware over the air through its DFU mode, on a worker thread with one
 * updater instance per update. Starting from a normal connection, it saves recovery info,
 * disconnects and asks the device to enter DFU mode. It then scans for a device advertising the
 * DFU service with the same pair key, connects to it and uploads the images once connected. A
 * device already in DFU mode joins at the connect step. Progress and errors reach the caller
 * through IConsoleUpdateListener, and _shouldReconnect decides whether a lost or failed connection
 * restarts the scan.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace BleConnectionManager
{
    /// <summary>
    /// Utility to update a Console wearable device
    /// </summary>
    public class CydaTorFirmwareUpdater : DeviceConnectionCallback, DeviceDiscoveryCallback, IFirmwareUpdateListener
    {
        /// <summary>
        /// Returns at once, because the update runs on a new thread; exceptions thrown while
        /// starting it are reported to listener.OnError as text.
        /// </summary>
        public static void UpdateFirmware(BleConnectionWearable connection, CydaTorFirmwareData data, IConsoleUpdateListener listener)
        {
            new Thread(() =>
            {
                try
                {
                    CydaTorFirmwareUpdater firmwareUpdater = new CydaTorFirmwareUpdater();
                    firmwareUpdater.Update(connection, data, listener);
                }
                catch (Exception ex)
                {
                    listener?.OnError(ex.ToString());
                }
            }).Start();
        }

        /// <summary>
        /// Same as UpdateFirmware, but for a device already in DFU mode, so no enable step or first
        /// scan runs and no recovery info is saved.
        /// </summary>
        public static void UpdateDeviceInDFU(BleDevice device, CydaTorFirmwareData data, IConsoleUpdateListener listener)
        {
            new Thread(() =>
            {
                try
                {
                    CydaTorFirmwareUpdater firmwareUpdater = new CydaTorFirmwareUpdater();
                    firmwareUpdater.UpdateDFU(device, data, listener);
                }
                catch (Exception ex)
                {
                    listener?.OnError(ex.ToString());
                }
            }).Start();
        }

        private const string Tag = "Firmware";

        private BleConnectionWearable _originalConnection;
        private BleConnectionWearable _dfuConnection;

        private CydaTorFirmwareData _firmwareData;

        private IConsoleUpdateListener _updateListener;

        private string _dfuPairKey = "";
        /// <summary>
        /// Cleared when the update completes, fails or finds no device, so later disconnects stop
        /// triggering new DFU scans.
        /// </summary>
        private bool _shouldReconnect = true;

        private BleDevice _dfuBleDevice;

        private ConsoleLogger _logger = new ConsoleLogger(Tag);
        /// <summary>
        /// Lets a scan's outcome be handled once, although both a discovered match and the
        /// scanner's end notification lead to AfterScanEnded.
        /// </summary>
        private bool _scanEndHandled = false;

        private void Update(BleConnectionWearable connection, CydaTorFirmwareData data, IConsoleUpdateListener listener)
        {
            _logger.L(Tag, "Update Started");
            // Recovery info is stored under the pair key before the device is taken out of normal
            // mode.
            CydaTorFirmwareRecovery.SaveFirmwareInfo(connection.device.pairKey, data.File);

            _originalConnection = connection;
            _firmwareData = data;
            _updateListener = listener;
            _dfuPairKey = connection.device.pairKey;

            EnableDFU();
        }

        private void UpdateDFU(BleDevice device, CydaTorFirmwareData data, IConsoleUpdateListener listener)
        {
            _logger.L(Tag, "UpdateDFU Started");

            _dfuBleDevice = device;
            _firmwareData = data;
            _updateListener = listener;
            _dfuPairKey = device.pairKey;

            ConnectToDFUDevice();
        }

        /// <summary>
        /// Calls itself again whenever EnableDfuMode reports failure, with no retry limit; each
        /// round forces a disconnect and waits 500 ms first.
        /// </summary>
        private async void EnableDFU()
        {
            _logger.L(Tag, "Enabling DFU mode");
            _originalConnection?.ForceDisconnectFitpro(); // Make sure the wearable is disconnected from the app
            await Task.Delay(500);
            _updateListener?.OnUpdateStateChange(CydaTorUpdateState.EnablingDFU);

            if (await FirmwareUploader.EnableDfuMode(_originalConnection))
            {
                ScanForDFU();
            }
            else
            {
                EnableDFU(); // Keep trying until it works
            }
        }

        private void ScanForDFU()
        {
            _logger.L(Tag, "Starting DFU scan");
            _updateListener.OnUpdateStateChange(CydaTorUpdateState.Reconnecting);

            // Clearing the previous match makes AfterScanEnded report "not found" unless this scan
            // discovers the device again.
            _dfuBleDevice = null;

            _scanEndHandled = false;
            // Any running scan is stopped, followed by a 2 s wait, before results are limited to
            // the DFU service UUID and a scan is started with the 120 argument.
            new Thread(() =>
            {
                BleScanner.Instance.StopScan();
                System.Threading.Thread.Sleep(2000);
                BleScanner.Instance.Whitelist_Clear();
                BleScanner.Instance.Whitelist_Add_UUID("00001530-1212-efde-1523-785feabcd123");
                BleScanner.Instance.Scan(120, this); // 2 minutes
            }).Start();
        }

        private void ConnectToDFUDevice()
        {
            _originalConnection?.Disconnect();

            _logger.L(Tag, "Connecting to DFU device");
            // Any earlier DFU connection has its receive listener removed before it is replaced by
            // a fresh connection whose callbacks come to this updater.
            _dfuConnection?.RemoveReceiveListener(_dfuConnection);
            _dfuConnection = new BleConnectionWearable(_dfuBleDevice, this, new ConsoleLogger(Tag), null);
            _dfuConnection.Connect();
        }

        private async void UploadFirmware()
        {
            // **First time certain devices connect, they take a while to performed updated trims
            // Need to wait for a certain period of time until firmware updates can resume

            await Task.Delay(3000);
            _logger.L(Tag, "Uploading firmware");

            //// Upload
            FirmwareUploader.UploadToWearable(
                _firmwareData.File,
                _dfuConnection,
                _firmwareData.BinData,
                _firmwareData.MetaData,
                _firmwareData.BootloaderData, this);
        }

        public void OnDeviceConnected(BleDevice device)
        {
            _logger.L(Tag, "OnDeviceConnected() - " + device.Name);
            // Only a connection to the matched DFU device starts the upload, and each such
            // connect, including one after a reconnect scan, starts it again.
            if (device.Equals(_dfuBleDevice)) UploadFirmware();
        }

        public void OnDeviceReadyToCommunicate(BleDevice device)
        {
            _logger.L(Tag, "OnDeviceReadyToCommunicate() - " + device.Name);
        }

        public void OnDeviceDisconnected(BleDevice device)
        {
            _logger.L(Tag, "OnDeviceDisconnected() - " + device.Name);
            // While the update is still running, losing the DFU connection restarts the whole
            // scan-and-connect sequence rather than reconnecting directly.
            if (_shouldReconnect)
            {
                _logger.L(Tag, "Should reconnect, starting DFU scan");
                ScanForDFU();
            }
        }

        public void OnConnectionFailed(ErrorCode errorCode, string errorMessage)
        {
            _logger.L(Tag, "OnConnectionFailed() - " + errorMessage);
            if (_shouldReconnect)
            {
                _logger.L(Tag, "Should reconnect, starting DFU scan");
                ScanForDFU();
            }
        }

        /// <summary>
        /// Maps uploader events to caller-facing states; other events are only logged. On
        /// ACTIVATE_AND_RESET, stopping reconnects keeps the device's reset disconnect from
        /// starting a new scan.
        /// </summary>
        public void OnUpdateEvent(FirmwareUploader.UpdateEvent updateEvent)
        {
            _logger.L(Tag, "Update event - " + updateEvent);
            if (updateEvent == FirmwareUploader.UpdateEvent.SEND_INIT_PACKET)
            {
                _updateListener?.OnUpdateStateChange(CydaTorUpdateState.InitializingUpdate);
            }
            else if (updateEvent == FirmwareUploader.UpdateEvent.TRANSFER)
            {
                _updateListener?.OnUpdateStateChange(CydaTorUpdateState.UploadingFirmware);
            }
            else if (updateEvent == FirmwareUploader.UpdateEvent.ACTIVATE_AND_RESET)
            {
                _shouldReconnect = false;
                _updateListener?.OnUpdateStateChange(CydaTorUpdateState.UpdateComplete);
            }
        }

        public void OnUploadProgress(float progress)
        {
            _logger.L(Tag, "Update OnUploadProgress - " + progress);
            _updateListener.OnUploadProgress(progress);
        }

        public void OnError(FirmwareUploader.UpdateError updateError)
        {
            _logger.L(Tag, "Update OnError - " + updateError);
            _shouldReconnect = false;
            _updateListener?.OnError("Update Error - " + updateError);
        }

        public void onDeviceDiscovered(BleDevice device)
        {
            _logger.L(Tag, "onDeviceDiscovered() - " + device.Name);

            // A match records the device and runs AfterScanEnded before StopScan. If stopping the
            // scan leads to onScanEnded, the guard flag is already set and the connect is not
            // repeated.
            if (device.pairKey.Equals(_dfuPairKey))
            {
                _logger.L(Tag, "Dfu device found, stopping scan");
                _dfuBleDevice = device;
                AfterScanEnded();
                BleScanner.Instance.StopScan();
            }
        }

        public void onScanEnded()
        {
            _logger.L(Tag, "Device Discovery Scan Ended");
            if (!_scanEndHandled) AfterScanEnded();
        }

        /// <summary>
        /// Connects to the device matched during the scan or, when the scan ended with no match,
        /// ends the update with an error.
        /// </summary>
        private void AfterScanEnded()
        {
            if (_scanEndHandled) return;
            _scanEndHandled = true;

            _logger.L(Tag, "DFU scan stopped");
            if (_dfuBleDevice != null)
            {
                // Found
                ConnectToDFUDevice();
            }
            else
            {
                // Not Found
                _shouldReconnect = false;
                _updateListener?.OnError("Could not find DFU device");
            }
        }
    }
}
