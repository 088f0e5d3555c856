/*
 * Removes a logged food entry by sending its id, together with the user's access token and user
 * id, as GET parameters. If any of the three is null or empty, the constructor throws before the
 * request is built.
 */
using System;

namespace xamarinvelrenia
{
	public class DeleteFoodRequest : FenrevioGetRequest
	{
		public DeleteFoodRequest (string foodId, string accessToken, string userId) : base ("food/log/remove")
		{
			if (foodId == null || foodId.Length == 0 || accessToken == null || accessToken.Length == 0 || userId == null || userId.Length == 0) {
				throw new ArgumentException ("parameters cannot be null");
			}

			AddParameter ("id", foodId);
			AddParameter ("access_token", accessToken);
			AddParameter ("userId", userId);
		}

		public void Execute(Action<FenrevioResponse> callback)
		{
			Execute<FenrevioResponse>(response => {
				if(callback != null) callback.Invoke(response);
			}, null);
		}
	}
}
