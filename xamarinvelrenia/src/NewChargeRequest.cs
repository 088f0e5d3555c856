/*
 * Requests a charge on an existing order. The order id fills the {id} segment, no body is added,
 * and the reply is read as a NewPostOrderResponse.
 */
using System;

using RestSharp;

namespace xamarinvelrenia
{
	public class NewChargeRequest : NewPostRequest
	{
		public NewChargeRequest(string access_token, string order_id) : base(access_token, "v1/orders/{id}/charge") {
			RequestFormat = DataFormat.Json;

			AddUrlSegment ("id", order_id);
		}

		public void Execute(Action<NewPostOrderResponse> callback) {
			Execute<NewPostOrderResponse>((NewPostOrderResponse response) => {
				if(callback != null)
					callback(response);
			}, null);
		}
	}
}
