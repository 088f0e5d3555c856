/*
 * Model for one entry of the list that NewCommentsRequest.Execute passes to its callback.
 */
using System;

namespace xamarinvelrenia
{
	public class NewCommentsResponse
	{
		public string id { get; set; }
		public string user_id { get; set; }
		public string name { get; set; }
		public string text { get; set; }
		public Int64 time { get; set; }
	}
}
