namespace BleConnectionManager
{
    /// <summary>
    /// A message for the band to show at once.
    /// </summary>
    public class WearablePopup : WearableBaseData
    {
        public string Message;
        public int Type;
    }
}
