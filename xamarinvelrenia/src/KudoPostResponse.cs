/*
 * Reply shape for a kudo post: the kudo id, what it refers to, and the ids of the users in it.
 */
using Android.Runtime;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class KudoPostResponse
	{
		public string id { get; set; }
		public string related_id { get; set; }
		public string related_model { get; set; }
		public List<string> users { get; set; }

	}
}
