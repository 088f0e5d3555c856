namespace BleConnectionManager
{
    /// <summary>
    /// Receives the bytes a device sends, with the characteristic they came from.
    /// </summary>
    public interface DeviceReadCallback
    {
        void OnBytesReceivedFromDevice(BleConnection connection, byte[] bytes, string characteristicUuid);
    }
}
