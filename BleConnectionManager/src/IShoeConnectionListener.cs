namespace WhtAccessoryProject
{
    /// <summary>
    /// Follows the shoe model's link: scanning, connecting, ready, lost and reconnecting.
    /// </summary>
    public interface IShoeConnectionListener
    {
        void Connected();
        void Connecting();
        void ReadyToCommunicate();
        void Disconnected();
        void AttemptingReconnect();
        void ReconnectFailed();
        void Scanning();
        void ScanStopped();
    }
}
