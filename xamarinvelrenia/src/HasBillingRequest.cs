/*
 * Queries the has_billing path for a user, sending only the user id and no access token. The
 * answer comes back in the hasBilling flag of HasBillingResponse.
 */
using System;

namespace xamarinvelrenia
{
	public class HasBillingRequest : FenrevioGetRequest
	{
		public HasBillingRequest (string userId) : base ("user/has_billing")
		{
			if (userId == null || userId.Length == 0) {
				throw new ArgumentException ("userId cannot be null or empty");
			}
			this.AddParameter ("userId", userId);
		}

		public void Execute(Action<HasBillingResponse> callback)
		{
			Execute<HasBillingResponse> (response => {
				if(callback != null) callback(response);
			}, null);
		}
	}

	public class HasBillingResponse : FenrevioResponse
	{
		public bool hasBilling { get; set; }
	}
}
