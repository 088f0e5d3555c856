namespace BleConnectionManager
{
    /// <summary>
    /// Base of the data a shoe streams; each kind prints itself for the test harness.
    /// (ShoeBaseData.cs holds the accelerometer data that derives from it.)
    /// </summary>
    public abstract class ShoeBaseData
    {
        public abstract string PrettyString();
    }
}
