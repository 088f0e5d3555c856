/*
 * Same fields as KudoPostResponse, but inheriting from BaseResponse.
 */
using Android.Runtime;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class KudoResponse : BaseResponse
	{
		public string id { get; set; }
		public string related_id { get; set; }
		public string related_model { get; set; }
		public List<string> users { get; set; }
	}
}
