/*
 * Stores per-console cache objects as "{uniqueId}.json" in the personal folder. It also passes
 * firmware listing, download and update requests on to their worker classes. The unique id comes
 * from IFitProComm.GetUniqueConsoleString. IsCached and GetCachedConsole both reject a null comm
 * or a blank id before any file is touched. Download helpers build a request object and start it,
 * and results arrive later through the given callback. The intended flow is to list firmwares,
 * fetch data for the chosen file, then call UpdateFirmware.
 */
using System;
using System.IO;

using Newtonsoft.Json;

using DranoVo;

using Equipment;

namespace BleConnectionManager
{
    /// <summary>
    /// Provides helper functions to deal with cached consoles, as well as general functions to deal with updating their firmware.
    /// </summary>
    public class CydaTorHelper
    {
        protected static bool CacheFileExists(string uniqueId)
        {
            var path = System.IO.Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                string.Format("{0}.json", uniqueId));
            return System.IO.File.Exists(path);
        }

        /// <summary>
        /// Write failures are swallowed, so the caller cannot tell whether the cache was saved.
        /// </summary>
        protected static void SaveCacheToFile(ConsoleCache cache)
        {
            try
            {
                var path = System.IO.Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    string.Format("{0}.json", cache.UniqueId));
                System.IO.File.WriteAllText(
                    path,
                    JsonConvert.SerializeObject(cache)
                );
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Returns null if the file is missing or cannot be read or deserialized.
        /// </summary>
        protected static ConsoleCache GetCacheFromFile(string uniqueId)
        {
            ConsoleCache cache = null;
            try
            {
                var path = System.IO.Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    string.Format("{0}.json", uniqueId));
                cache = JsonConvert.DeserializeObject<ConsoleCache>(System.IO.File.ReadAllText(path));
            }
            catch (Exception)
            {
            }
            return cache;
        }

        public static bool IsCached( IFitProComm comm )
        {
            if (comm == null || string.IsNullOrWhiteSpace(comm.GetUniqueConsoleString()))
                return false;
            return CacheFileExists(comm.GetUniqueConsoleString());
        }

        /// <summary>
        /// Returns null both when no cache file exists and when the existing file could not be read
        /// or parsed.
        /// </summary>
        public static ConsoleCache GetCachedConsole( IFitProComm comm)
        {
            if (!IsCached(comm))
                return null;
            return GetCacheFromFile(comm.GetUniqueConsoleString());
        }

        public static void SaveConsole(ConsoleCache cache )
        {
            SaveCacheToFile(cache);
        }

        /// <summary>
        /// The callback receives the CydaTorFirmware request object once its download
        /// completes.
        /// </summary>
        public static void GetAvailableFirmwares(int softwareNumber, Action<CydaTorFirmware> cb )
        {
            var request = new CydaTorFirmware(softwareNumber, cb);
            request.InvokeDownload();
        }

        public static void GetFirmwareData(FirmwareDownloader.File file, Action<CydaTorFirmwareData> cb)
        {
            var request = new FirmwareDataDownloader(file, cb);
            request.InvokeDownload();
        }

        public static void UpdateFirmware(BleConnectionWearable connection, CydaTorFirmwareData data, IConsoleUpdateListener listener)
        {
            CydaTorFirmwareUpdater.UpdateFirmware(connection, data, listener);
        }
    }
}
