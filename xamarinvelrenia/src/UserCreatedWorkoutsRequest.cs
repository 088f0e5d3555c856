using System;
using System.Xml.Serialization;

namespace xamarinvelrenia
{
	/// <summary>
	/// Lists the workouts created by the given user.
	/// </summary>
	public class UserCreatedWorkoutsRequest : FenrevioGetRequest
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="xamarinvelrenia.UserCreatedWorkoutsRequest"/> class.
		/// </summary>
		/// <param name="userId">User identifier.</param>
		/// <param name="accessToken">Access token.</param>
		public UserCreatedWorkoutsRequest (string userId, string accessToken) : base("workouts/createdBy/{user-id}") 
		{
			if (accessToken == null || accessToken.Length == 0 || userId == null || userId.Length == 0) 
			{
				throw new ArgumentException ("parameters cannot be null");
			}

			// Replaces "{user-id}" in the route with the user id. The name must match the
			// placeholder exactly.
			this.AddUrlSegment ("user-id", userId);
			this.AddParameter ("access_token", accessToken);
		}

		/// <summary>
		/// Execute the specified callback.
		/// </summary>
		/// <param name="callback">Callback.</param>
		public void Execute(Action<UserCreatedWorkoutsResponse> callback) 
		{
			this.Execute<UserCreatedWorkoutsResponse> ((UserCreatedWorkoutsResponse response) => 
				{
					if (callback != null)
					{
						callback(response);
					}
				});
		}
	}
}
