using BleConnectionManager;

namespace WhtAccessoryProject
{
    /// <summary>
    /// Receives the shoe model's pair and single-shoe data.
    /// </summary>
    public interface IShoeDataListener
    {
        void OnShoePairDataReceived(ShoeData data);
        void OnSingleShoeDataReceived(ShoeSingleProcessedData data);
    }
}
