namespace BleConnectionManager
{
    /// <summary>
    /// Where the foot lands, as a shoe reports it in one byte.
    /// </summary>
    public enum FootStrikePosition
    {
        Unknown,
    }
}
