/*
 * Wraps the redeemed promo code's details in promo_code.
 */
using System.Collections.Generic;
using RestSharp;

namespace xamarinvelrenia
{
	public class RedeemPromoCodeResponse : FenrevioResponse
	{
		public PromoCode promo_code { get; set; }

		public class PromoCode
		{
			public string code { get; set; }
			public string startDate { get; set; }
			public string endDate { get; set; }
			/// <summary>
			/// Counts, flags and the discount are all declared as strings, so callers must parse
			/// them, for example percentDiscount before any arithmetic.
			/// </summary>
			public string maxRedemptions { get; set; }
			public string title { get; set; }
			public string description { get; set; }
			public string isActivationCode { get; set; }
			public string percentDiscount { get; set; }
			public List<string> items { get; set; }
			public string associateClub { get; set; }
			public string clubId { get; set; }
		}
	}
}
