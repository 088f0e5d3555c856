namespace BleConnectionManager
{
    /// <summary>
    /// Left/right balance of a shoe pair.
    /// </summary>
    public enum FootBalance
    {
        Neutral,
    }
}
