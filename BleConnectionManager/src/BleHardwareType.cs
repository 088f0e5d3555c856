namespace BleConnectionManager
{
    /// <summary>
    /// Hardware type advertised by a device (two bytes after 0xCC in its manufacturer data).
    /// </summary>
    public enum BleHardwareType : ushort
    {
        Unknown = 0,
    }
}
