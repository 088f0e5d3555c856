namespace BleConnectionManager
{
    /// <summary>
    /// Receives the firmware version list, a downloaded firmware file, or a download error.
    /// </summary>
    public interface IFirmwareDownloadListener
    {
        void OnFirmwareListRetrieved(FirmwareDownloader.VersionFile versionFile);
        void OnFirmwareFileDownloaded(FirmwareDownloader.File file, byte[] data, byte[] metaData, byte[] bootloaderData);
        void OnErrorDownloadingFile(string error);
    }
}
