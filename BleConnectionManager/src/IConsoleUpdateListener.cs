namespace BleConnectionManager
{
    /// <summary>
    /// Follows a console firmware update: its steps, the upload progress (0 to 1) and errors.
    /// </summary>
    public interface IConsoleUpdateListener
    {
        void OnUpdateStateChange(CydaTorUpdateState state);
        void OnUploadProgress(double progress);
        void OnError(string errorMsg);
    }
}
