/*
 * Finds a console stuck in firmware-update mode by running a filtered BLE scan, and keeps
 * per-device firmware info as JSON files. ScanForDFU stops any running scan, limits the shared
 * BleScanner whitelist to one service UUID and scans with a new instance as callback. The first
 * discovered device whose pairKey already has a cached firmware file ends the search. The result,
 * or null if none is found, is reported once through the callback. The Save, Get and Exists
 * helpers share the file naming "{key}_firmware.json" in the personal folder.
 */
using System;

using Newtonsoft.Json;

using System.IO;

namespace BleConnectionManager
{
    /// <summary>
    /// Provides functionality to allow recovering a console that is stuck in the DFU mode during updates.
    /// ScanForDFU uses the Standard DFU UUID to returns instantly as soon as it finds a console stuck in a DFU mode.
    /// </summary>
    public class CydaTorFirmwareRecovery : DeviceDiscoveryCallback
    {
        Action<BleDevice> _cb;
        BleDevice _device;
        /// <summary>
        /// Guards onScanEnded, which can be reached both from a match and from the scanner
        /// finishing, so the callback runs only once.
        /// </summary>
        bool _scanEndHandled;

        public CydaTorFirmwareRecovery(Action<BleDevice> cb)
        {
            _cb = cb;
        }

        public static void ScanForDFU(Action<BleDevice> cb)
        {
            BleScanner.Instance.StopScan();
            CydaTorFirmwareRecovery recovery = new CydaTorFirmwareRecovery(cb);
            // Clearing first keeps entries from an earlier scan from widening the filter.
            BleScanner.Instance.Whitelist_Clear();
            BleScanner.Instance.Whitelist_Add_UUID("00001530-1212-efde-1523-785feabcd123");
            BleScanner.Instance.Scan(60, recovery);
        }

        #region DeviceDiscoveryCallback
        public void onDeviceDiscovered(BleDevice device)
        {
            // Only devices whose firmware info was saved earlier are accepted, because recovery
            // needs that cached file. Later matches are ignored once _device is set.
            if (_device == null && !string.IsNullOrWhiteSpace(device.pairKey) && CacheExists(device.pairKey))
            {
                _device = device;
                // The callback is reported before StopScan, and the _scanEndHandled flag absorbs
                // any onScanEnded that follows.
                onScanEnded();
                BleScanner.Instance.StopScan();
            }
        }

        public void onScanEnded()
        {
            if (_scanEndHandled)
                return;
            _scanEndHandled = true;
            _cb?.Invoke(_device);
        }
        #endregion

        /// <summary>
        /// Any exception during serialization or writing is swallowed, so a failed save leaves no
        /// file and gives no error.
        /// </summary>
        public static void SaveFirmwareInfo(string key, FirmwareDownloader.File info)
        {
            try
            {
                System.IO.File.WriteAllText(
                    System.IO.Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                        string.Format("{0}_firmware.json", key)),
                    JsonConvert.SerializeObject(info)
                );
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns null if the file is missing, unreadable or not valid JSON.
        /// </summary>
        public static FirmwareDownloader.File GetFirmwareInfoCache(string key)
        {
            FirmwareDownloader.File info = null;
            try
            {
                info = JsonConvert.DeserializeObject<FirmwareDownloader.File>(
                   System.IO.File.ReadAllText(
                       System.IO.Path.Combine(
                           Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                           string.Format("{0}_firmware.json", key)))
                );
            }
            catch (Exception)
            {
            }
            return info;
        }

        public static bool CacheExists(string key)
        {
            return System.IO.File.Exists(
                System.IO.Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    string.Format("{0}_firmware.json", key))
           );
        }
    }
}
