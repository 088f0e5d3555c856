/*
 * Finds the latest firmware published for a console part number, then downloads it and starts
 * installing it. GetFirmwares stores the chosen file in UpdateFile and UpdateFirmware reads it, so
 * a successful lookup must come first. Whether the found file is newer is decided only after the
 * connected device is ready and reports its current version.
 */
using System;
using System.Text;

using BleConnectionManager;
using Equipment;
using DrateNex;

namespace Standalone
{
    public class StandaloneFirmwareHelper
    {
        public CydaTorFirmware FirmwareFiles { get; set; }
        public FirmwareDownloader.File UpdateFile { get; set; }

        public StandaloneFirmwareHelper() { }

        public void GetFirmwares(int partNumber, Action<string, bool> onFound, Action onNoneFound)
        {
            CydaTorHelper.GetAvailableFirmwares(partNumber, (firmwareFiles) =>
            {
                FirmwareFiles = firmwareFiles;
                // Cleared on each lookup, so a failed one leaves no earlier file for
                // UpdateFirmware to use.
                UpdateFile = null;

                if (FirmwareFiles != null && !FirmwareFiles.Error && FirmwareFiles.LatestFirmware != null)
                {
                    UpdateFile = FirmwareFiles.LatestFirmware;

                    // When the device is not connected, neither onFound nor onNoneFound is
                    // invoked.
                    if (BleModel.Instance.IsConnected)
                    {
                        BleModel.Instance.AddOnDeviceReadyToCommunicateCallback(AddOnDeviceReadyToCommunicateCallback);
                    }
                }
                else
                {
                    onNoneFound.Invoke();
                }

                void AddOnDeviceReadyToCommunicateCallback()
                {
                    AbsConnectionService.Instance.GetConsoleInfo((info) =>
                    {
                        var isNewer = false;
                        // Compares the version as a number, then the build when versions match.
                        // File 77 build 3 against a console at 77 build 2 is newer, 76 against 77
                        // is not, and a non-numeric version is never newer.
                        if (int.TryParse(UpdateFile.version, out int parsedVersion))
                        {
                            if (parsedVersion > info.MasterLibraryVersion)
                                isNewer = true;
                            else if (parsedVersion == info.MasterLibraryVersion && int.TryParse(UpdateFile.build, out int parsedBuild) && parsedBuild > info.MasterLibraryBuild)
                                isNewer = true;
                        }
                        var str = new StringBuilder();
                        // The label joins version and build with an underscore, such as 77_3.
                        str.Append(FirmwareFiles.LatestFirmware.version).Append("_").Append(FirmwareFiles.LatestFirmware.build);
                        onFound.Invoke(str.ToString(), isNewer);
                    });
                }

            });
        }

        public void UpdateFirmware(IConsoleUpdateListener listener, Action downloadError)
        {
            CydaTorHelper.GetFirmwareData(UpdateFile, (data) =>
            {
                if (data.Error)
                    downloadError?.Invoke();
                else
                {
                    // Reconnection stays paused from here until the listener's Done state clears
                    // it. A download error takes the other branch and leaves the flag unchanged.
                    BleModel.PauseReconnect = true;
                    CydaTorHelper.UpdateFirmware(BleModel.Instance.BleConnection, data, listener);
                }
            });
        }

    }
}
