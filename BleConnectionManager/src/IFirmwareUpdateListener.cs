namespace BleConnectionManager
{
    /// <summary>
    /// Follows a DFU upload: its events, the transfer progress (0 to 1) and errors.
    /// </summary>
    public interface IFirmwareUpdateListener
    {
        void OnUpdateEvent(FirmwareUploader.UpdateEvent updateEvent);
        void OnUploadProgress(float progress);
        void OnError(FirmwareUploader.UpdateError updateError);
    }
}
