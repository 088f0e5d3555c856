namespace xamarinvelrenia
{
	/// <summary>
	/// Holds a reply whose only content is an available flag.
	/// </summary>
	public class AvailabilityResponse : FenrevioResponse {

		public bool available { get; set; }
	}
}
