namespace BleConnectionManager
{
    /// <summary>
    /// Receives the devices a scan finds and the end of the scan.
    /// </summary>
    public interface DeviceDiscoveryCallback
    {
        void onDeviceDiscovered(BleDevice device);
        void onScanEnded();
    }
}
