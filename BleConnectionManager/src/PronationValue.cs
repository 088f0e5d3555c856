namespace BleConnectionManager
{
    /// <summary>
    /// How the foot rolls, as a shoe reports it in one byte.
    /// </summary>
    public enum PronationValue
    {
    }
}
