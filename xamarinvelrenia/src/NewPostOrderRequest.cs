/*
 * Builds the JSON request that creates an order from item ids and quantities, with an optional
 * promo code.
 */
using System;
using System.Collections.Generic;

using RestSharp;

namespace xamarinvelrenia
{
	public class NewPostOrderRequest : NewPostRequest
	{
		public class OrderItem 
		{
			public string id { get; set; }
			public int quantity { get; set; }
		}

		private class RequestBody 
		{
			public List<OrderItem> items { get; set; }
		}
		private class RequestBodyWithPromo 
		{
			public List<OrderItem> items { get; set; }
			public string promo_code { get; set; }
		}

		public NewPostOrderRequest(string access_token, List<OrderItem> items, string promoCode = "") : base(access_token, "v1/orders") {
			RequestFormat = DataFormat.Json;

			// A null or empty promoCode picks the body type that has no promo_code property, so
			// the key is left out entirely; for example, the body is {"items":[...]} rather than
			// one carrying "promo_code":"".
			if(String.IsNullOrEmpty(promoCode)) {
				RequestBody body = new RequestBody {
					items = items
				};
				AddBody (body);
			} else {
				RequestBodyWithPromo bodyWithPromo = new RequestBodyWithPromo {
					items = items,
					promo_code = promoCode
				};
				AddBody (bodyWithPromo);
			}
		}

		public void Execute(Action<NewPostOrderResponse> callback) {
			Execute<NewPostOrderResponse>((NewPostOrderResponse response) => {
				if(callback != null)
					callback(response);
			}, null);
		}
	}
}
