/*
 * Builds an authenticated JSON request that stores billing details for a user at
 * v1/users/{id}/billing. The long constructor packs its strings into a NewBillingResponse, which
 * also serves as the body. Execute forwards the reply only when a callback was given.
 */
using System;

using RestSharp;

namespace xamarinvelrenia
{
	public class NewBillingRequest : NewPutRequest
	{
		public NewBillingRequest(string access_token, string user_id, string type, string token, string month, string year, string zip, string country, string tokenizer) : 
			this(access_token, user_id, new NewBillingResponse {
				type = type,
				token = token,
				month = month,
				year = year,
				zip = zip,
				country = country,
				tokenizer = tokenizer
			}) {

		}

		public NewBillingRequest(string access_token, string user_id, NewBillingResponse billingInfo) : base(access_token, "v1/users/{id}/billing") {
			RequestFormat = DataFormat.Json;

			AddUrlSegment ("id", user_id);
			AddBody (billingInfo);
		}

		public void Execute(Action<NewBillingResponse> callback) {
			Execute<NewBillingResponse>((NewBillingResponse response) => {
				if(callback != null)
					callback(response);
			}, null);
		}
	}
}
