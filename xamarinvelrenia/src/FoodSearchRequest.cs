/*
 * Searches foods by a term, sending the access token and the term, and returns the nested
 * FoodSearchResponse. An empty term or token throws before the request is sent.
 */
using System;

namespace xamarinvelrenia
{
	public class FoodSearchRequest : FenrevioGetRequest
	{
		public FoodSearchRequest (string accessToken, string searchTerm) : base ("food/search")
		{
			if (accessToken == null || accessToken.Length == 0 || searchTerm == null || searchTerm.Length == 0) {
				throw new ArgumentException ("parameters cannot be null");
			}
			this.AddParameter ("access_token", accessToken);
			this.AddParameter ("term", searchTerm);
		}

		public void Execute(Action<FoodSearchResponse> callback)
		{
			Execute<FoodSearchResponse>(response => {
				if(callback != null) callback.Invoke(response);
			}, null);
		}
	}
}
