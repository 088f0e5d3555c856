namespace BleConnectionManager
{
    /// <summary>
    /// The console values the write/read tests set and read back.
    /// </summary>
    public enum TestValueType
    {
        Kph,
        Incline,
        Resistance,
    }
}
