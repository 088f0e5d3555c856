/*
 * Wraps the latest weight as a single WeightItem under last.
 */
namespace xamarinvelrenia
{
	public class LastWeightResponse : FenrevioResponse
	{
		public WeightItem last { get; set; }
	}
}
