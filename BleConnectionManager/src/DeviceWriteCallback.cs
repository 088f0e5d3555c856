namespace BleConnectionManager
{
    /// <summary>
    /// Told whether a write to a characteristic went through.
    /// </summary>
    public interface DeviceWriteCallback
    {
        void OnWriteToDevice(BleConnection connection, string characteristicUuid, bool success);
    }
}
