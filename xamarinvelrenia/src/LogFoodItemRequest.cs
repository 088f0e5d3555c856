/*
 * Logs a serving of a food for a user as GET parameters. Only the access token and user id are
 * checked; the serving id, meal, food id, timestamp and date are sent as given.
 */
using System;
using System.Globalization;

namespace xamarinvelrenia
{
	public class LogFoodItemRequest : FenrevioGetRequest
	{
		public LogFoodItemRequest (string accessToken, 
		                          string userId, 
		                          string servingId, 
		                          float servings,
		                          string meal, 
		                          string foodId,
		                          string timestamp,
		                          string date)
			: base ("food/log")
		{
			// The remaining string inputs are not checked here and reach AddParameter unchanged.
			if (accessToken == null || accessToken.Length == 0 || userId == null || userId.Length == 0) {
				throw new ArgumentException ("parameters cannot be null");
			}

			AddParameter ("access_token", accessToken);
			AddParameter ("userId", userId);
			AddParameter ("servingId", servingId);
			// The servings float is turned into text with the invariant culture, so every locale
			// sends "1.5" with a dot decimal separator.
			AddParameter ("servings", servings.ToString (CultureInfo.InvariantCulture));
			AddParameter ("meal", meal);
			AddParameter ("foodId", foodId);
			AddParameter ("timestamp", timestamp);
			AddParameter ("date", date);
		}

		public void Execute(Action<FenrevioResponse> callback)
		{
			Execute<FenrevioResponse>(response => {
				if(callback != null) callback.Invoke(response);
			}, null);
		}
	}
}
