/*
 * Redeems a promo code for a user, keyed by user id and code rather than by an access token, and
 * forwards the reply, with the promo code's details, to a callback.
 */
using System;
using System.Xml.Serialization;
using RestSharp;

namespace xamarinvelrenia
{
	public class RedeemPromoCodeRequest : FenrevioGetRequest
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="xamarinvelrenia.RedeemPromoCodeRequest"/> class.
		/// </summary>
		/// <param name="userId">User identifier.</param>
		/// <param name="code">Code.</param>
		public RedeemPromoCodeRequest (string userId, string code) : base("promo_code/redeem") 
		{
			// Both values must be non-empty; an empty code fails just like a null one.
			if (userId == null || userId.Length == 0 || code == null || code.Length == 0) 
			{
				throw new ArgumentException ("parameters cannot be null");
			}

			this.AddParameter ("userId", userId);
			this.AddParameter ("code", code);
		}

		public void Execute(Action<RedeemPromoCodeResponse> callback) 
		{
			this.Execute<RedeemPromoCodeResponse> ((RedeemPromoCodeResponse response) => 
				{
					if (callback != null)
					{
						callback(response);
					}
				});
		}
	}
}
