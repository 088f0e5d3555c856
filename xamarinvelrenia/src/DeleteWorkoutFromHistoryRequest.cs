/*
 * Removes a workout from the user's history through a GET call. The workout id is sent under the
 * name workoutLogId, with the access token and user id beside it, and each of the three must be
 * non-empty.
 */
using System;

namespace xamarinvelrenia
{
	public class DeleteWorkoutFromHistoryRequest : FenrevioGetRequest
	{
		public DeleteWorkoutFromHistoryRequest (string workoutId, string accessToken, string userId) : base ("log/workout/remove")
		{
			if (workoutId == null || workoutId.Length == 0 || accessToken == null || accessToken.Length == 0 || userId == null || userId.Length == 0) {
				throw new ArgumentException ("parameters cannot be null");
			}

			AddParameter ("workoutLogId", workoutId);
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
