/*
 * Billing fields named as their JSON keys, used as both NewBillingRequest's body and its reply
 * type.
 */
namespace xamarinvelrenia
{
	public class NewBillingResponse
	{
		public string type { get; set; }
		public string token { get; set; }
		public string month { get; set; }
		public string year { get; set; }
		public string zip { get; set; }
		public string country { get; set; }
		public string tokenizer { get; set; }
	}
}
