using RestSharp;

namespace xamarinvelrenia
{
	/// <summary>
	/// Adds no fields, so the result carries only what FenrevioResponse holds.
	/// </summary>
	public class ManualWorkoutGenerationResponse : FenrevioResponse
	{
	}
}
