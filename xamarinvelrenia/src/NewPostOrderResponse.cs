/*
 * The order reply that both NewPostOrderRequest and NewChargeRequest read from JSON, with property
 * names matching the JSON keys. Item carries each line's quantity, price and tax, and the order
 * totals are held as doubles.
 */
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class NewPostOrderResponse
	{
		public string id { get; set; }
		public string user_id { get; set; }
		public string order_number { get; set; }
		public List<Item> items { get; set; }
		public string order_date { get; set; }
		public bool order_charged { get; set; }
		public string order_charged_date { get; set; }
		public double ship_total { get; set; }
		public double tax_total { get; set; }
		public double item_total { get; set; }
		public double total { get; set; }
		public bool prorated { get; set; }
		public bool approval_order { get; set; }

		public class Item
		{
			public string id { get; set; }
			public int quantity { get; set; }
			public double price { get; set; }
			public double tax { get; set; }
		}
	}
}
