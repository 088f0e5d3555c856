
/*
 * Gives WearableTotals a distinct type for offset totals, adding nothing.
 */
namespace BleConnectionManager
{
    public class WearableOffsetTotals : WearableTotals
    {
        public WearableOffsetTotals() : base() { }
    }
}
