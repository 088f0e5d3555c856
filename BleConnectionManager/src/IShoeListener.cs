/*
 * Declares the callbacks of a shoe connection, one for each stream. Each one gets the connection,
 * so one listener can serve several shoes.
 */
namespace BleConnectionManager
{
    /// <summary>
    /// Receives the streams of a shoe connection.
    /// </summary>
    public interface IShoeListener
    {
        void OnAccelerometerDataReceived(BleConnectionShoe connection, ShoeAccelerometer shoeAccelerometer);
        void OnSingleShoeDataReceived(BleConnectionShoe connection, ShoeSingleProcessedData shoeData);
        /// <summary>
        /// Two overloads share this name, and the argument's type, part 1 or part 2, decides which
        /// one runs.
        /// </summary>
        void OnPairedShoeDataReceived(BleConnectionShoe connection, ShoePairedShoePt1 shoeDataPt1);
        void OnPairedShoeDataReceived(BleConnectionShoe connection, ShoePairedShoePt2 shoeDataPt2);
        void OnPairValueDataReceived(BleConnectionShoe connection, PairData pairData);
    }
}
