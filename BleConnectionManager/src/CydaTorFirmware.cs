/*
 * Looks up firmware for one software part number. InvokeDownload asks a FirmwareDownloader for the
 * version list and passes this object as the listener. When the list arrives, every file with a
 * matching part number is collected, and the newest approved one is chosen. The result, or an
 * error flag, is delivered through the constructor's callback.
 */
using System;
using System.Collections.Generic;
using Equipment;
using DranoVo;
using ConsoleBasicInfo = Equipment.ConsoleBasicInfo;
using ConsoleRecoveryInfo = Equipment.ConsoleRecoveryInfo;

namespace BleConnectionManager
{
    using static FirmwareDownloader;

    public class CydaTorFirmware : IFirmwareDownloadListener
    {
        public bool Error { get; set; }
        public int SoftwarePartNumber { get; set; }

        public File LatestFirmware { get; set; }

        public List<FirmwareDownloader.File> AllFirmwares { get; set; } = new List<File>();

        private Action<CydaTorFirmware> _cb;

        public CydaTorFirmware(int softwareNumber, Action<CydaTorFirmware> cb)
        {
            SoftwarePartNumber = softwareNumber;
            _cb = cb;
        }

        public void InvokeDownload()
        {
            new FirmwareDownloader()
                .GetFirmwareList(this);
        }

        /// <summary>
        /// A null list is flagged as an error. Otherwise the callback runs once after processing,
        /// even when an exception set Error partway through and the collected list is incomplete.
        /// </summary>
        private void ProcessFirmwareList(VersionFile versionFile)
        {
            if(versionFile == null || versionFile.vueFiles == null)
            {
                Error = true;
                _cb?.Invoke(this);
                return;
            }
            try
            {
                foreach (File v in versionFile.vueFiles)
                {
                    // Part numbers that are not integers never match.
                    if (Int32.TryParse(v.partNumber, out int partNumber) && SoftwarePartNumber == partNumber)
                    {
                        AllFirmwares.Add(v);
                        if (v.approved)
                        {
                            if (LatestFirmware == null)
                            {
                                LatestFirmware = v;
                            }
                            else
                            {
                                // Versions or builds that fail to parse count as 0.
                                Int32.TryParse(LatestFirmware.version, out var latestVersion);
                                Int32.TryParse(v.version, out var fileVersion);

                                Int32.TryParse(LatestFirmware.build, out var latestBuild);
                                Int32.TryParse(v.build, out var fileBuild);

                                // The version is compared first and the build only breaks ties.
                                // Version "3" build "12" beats version "3" build "10".
                                if (fileVersion > latestVersion ||
                                    (fileVersion == latestVersion && fileBuild > latestBuild))
                                {
                                    LatestFirmware = v;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                Error = true;
            }
            _cb?.Invoke(this);
        }

        public void OnFirmwareListRetrieved(VersionFile versionFile)
        {
            ProcessFirmwareList(versionFile);
        }

        public void OnFirmwareFileDownloaded(File file, byte[] data, byte[] metaData, byte[] bootloaderData)
        {
            
        }

        /// <summary>
        /// A download error also reports through the same callback, so the caller checks Error.
        /// </summary>
        public void OnErrorDownloadingFile(string error)
        {
            Error = true;
            _cb?.Invoke(this);
        }

    }
}
