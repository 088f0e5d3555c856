
/*
 * Gives WearableTotals a distinct type for current totals, adding nothing.
 */
namespace BleConnectionManager
{
    public class WearableCurrentTotals : WearableTotals
    {
        public WearableCurrentTotals() : base() { }
    }
}
