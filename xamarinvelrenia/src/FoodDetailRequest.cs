/*
 * Loads full details for one food. The id fills the {food_id} segment of the path and the access
 * token is sent as a parameter, so an id of 33 requests food/full/33.
 */
using System;

namespace xamarinvelrenia
{
	public class FoodDetailRequest : FenrevioGetRequest
	{
		public FoodDetailRequest (string accessToken, string foodID) : base ("food/full/{food_id}")
		{
			if (accessToken == null || accessToken.Length == 0 || foodID == null || foodID.Length == 0) {
				throw new ArgumentException ("parameters cannot be null");
			}
			this.AddUrlSegment ("food_id", foodID);
			this.AddParameter ("access_token", accessToken);
		}

		public void Execute(Action<FoodDetailResponse> callback)
		{
			Execute<FoodDetailResponse>(response => {
				if(callback != null) callback.Invoke(response);
			}, null);
		}
	}
}
