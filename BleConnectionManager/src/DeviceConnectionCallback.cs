namespace BleConnectionManager
{
    /// <summary>
    /// Told when a connection comes up, is ready for traffic, goes down or fails.
    /// </summary>
    public interface DeviceConnectionCallback
    {
        void OnDeviceConnected(BleDevice device);
        void OnDeviceReadyToCommunicate(BleDevice device);
        void OnDeviceDisconnected(BleDevice device);
        void OnConnectionFailed(ErrorCode errorCode, string errorMessage);
    }
}
