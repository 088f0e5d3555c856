namespace BleConnectionManager
{
    /// <summary>
    /// The wearer's activity, as a shoe reports it in one byte.
    /// </summary>
    public enum ActivityValue
    {
        Other,
    }
}
