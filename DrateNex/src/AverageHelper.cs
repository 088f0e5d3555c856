/*
 * Keeps a running mean by rebuilding the old total from Average times Count; e.g. average 4 over 2
 * values, add 10, gives 6.
 */
namespace DrateNex {
    public class AverageHelper {

        public double Average { get; private set; }

        public double Last { get; private set; }

        public int Count { get; private set; }

        public void AddToAverage(double value) {
            var total = (Average * Count) + value;
            Count++;
            Average = total / Count;
            Last = value;
        }
    }
}
