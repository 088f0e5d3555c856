namespace BleConnectionManager
{
    /// <summary>
    /// The raw bytes of the band's debug file.
    /// </summary>
    public class WearableDebugData : WearableBaseData
    {
        public byte[] DebugBytes;
    }
}
