/*
 * Sends a JSON POST to user/settings/update/multiple that updates two user settings in one call.
 * Body carries the user id, access token and a list of key/value Items. The constructor adds the
 * recommended workout time and the remind-to-sync flag, and Execute passes the reply to a
 * callback.
 */
using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{

	public class AutoWorkoutSettingsRequest : FenrevioPostRequest {

		public class Body{
			public String userId;
			public String access_token;
			public List<Items> items = new List<Items>();
		}

		public class Items{
			public String key;
			public Object value;

			public Items(String k,Object v){
				key = k;
				value = v;
			}
		}

		public AutoWorkoutSettingsRequest(string accessToken, string userId, string time, bool remind) : base("user/settings/update/multiple")

		{
			// A missing user id or token throws. The time string is not checked and is sent as
			// given.
			if(accessToken == null || accessToken.Length == 0 || userId == null || userId.Length == 0)
			{
				throw new System.ArgumentException("user and accessToken cannot be null or empty");
			}

			Body body = new Body();
			body.userId = userId;
			body.access_token = accessToken;

			body.items.Add( new Items("recommendWorkoutTime", time) );
			body.items.Add( new Items("remindToSync", remind) );

			// The format must be set before AddBody, because RestSharp serializes the body
			// according to RequestFormat.
			RequestFormat = RestSharp.DataFormat.Json;
			AddBody(body);

		}

		public void Execute(Action<AutoWorkoutSettingsResponse> callback) {
			Execute<AutoWorkoutSettingsResponse>(response => {

				if (callback != null) {
					callback(response);}
				
			});
		}
	}
}
