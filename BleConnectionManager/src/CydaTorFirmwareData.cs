/*
 * Holds one downloaded firmware package and turns the listener-style download into a single
 * callback. FirmwareDataDownloader starts a FirmwareDownloader for its file with itself as the
 * listener. Whichever of the success or error callbacks fires wraps the outcome in a
 * CydaTorFirmwareData, so callers check Error instead of handling two paths.
 */
using System;

namespace BleConnectionManager
{
    /// <summary>
    /// Represents a Firmware file
    /// Contains the File Info and Hex data
    /// </summary>
    public class CydaTorFirmwareData
    {
        public bool Error { get; private set; }
        public string ErrorMsg { get; private set; }
        public FirmwareDownloader.File File { get; private set; }
        public byte[] BinData { get; private set; }
        public byte[] MetaData { get; private set; }
        public byte[] BootloaderData { get; private set; }

        /// <summary>
        /// Firmware and bootloader images arrive as hex and are converted to binary here, while
        /// metadata is kept as passed; a null input stays null rather than being converted.
        /// </summary>
        public CydaTorFirmwareData(FirmwareDownloader.File file, byte[] binData, byte[] metaData, byte[] bootloaderData, bool error, string errorMsg = "")
        {
            File = file;
            try
            {
                BinData = binData == null ? null : BinaryConverter.HexToBin(binData);
                MetaData = metaData;
                BootloaderData = bootloaderData == null ? null : BinaryConverter.HexToBin(bootloaderData);
                Error = error;
                ErrorMsg = errorMsg;
            }
            catch (Exception ex)
            {
                // If either conversion throws, no partial data is kept. All three buffers are
                // cleared and the record is marked failed with the exception text, overriding the
                // error flag passed in.
                BinData = null;
                MetaData = null;
                BootloaderData = null;
                Error = true;
                ErrorMsg = ex.ToString();
            }
        }
    }

    /// <summary>
    /// Bridges the listener-based FirmwareDownloader to a single callback that receives one
    /// CydaTorFirmwareData per download, whether it succeeded or failed.
    /// </summary>
    class FirmwareDataDownloader : IFirmwareDownloadListener
    {
        System.Action<CydaTorFirmwareData> _cb;
        FirmwareDownloader.File _file;

        public FirmwareDataDownloader(FirmwareDownloader.File file, System.Action<CydaTorFirmwareData> cb)
        {
            _file = file;
            _cb = cb;
        }

        public void InvokeDownload()
        {
            new FirmwareDownloader().DownloadFile(_file, this);
        }

        public void OnFirmwareListRetrieved(FirmwareDownloader.VersionFile versionFile) { }

        public void OnFirmwareFileDownloaded(FirmwareDownloader.File file, byte[] data, byte[] metaData, byte[] bootloaderData)
        {
            // The record is built from the file given at construction, not from the file argument
            // of this callback.
            _cb?.Invoke(new CydaTorFirmwareData(_file, data, metaData, bootloaderData, false));
        }

        public void OnErrorDownloadingFile(string error)
        {
            _cb?.Invoke(new CydaTorFirmwareData(_file, null, null, null, true, error));
        }
    }
}
