namespace xamarinvelrenia
{
    /// <summary>
    /// Holds the reply to the settings update; it adds no fields to FenrevioResponse.
    /// </summary>
    public class AutoWorkoutSettingsResponse : FenrevioResponse
    {
		public AutoWorkoutSettingsResponse() {
		}
	}
}
