/*
 * Model of a user's profile, extending BaseResponse with flat fields for identity, body measures,
 * account state, preferences and workout scheduling.
 */
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class NewUserInfoGetResponse : BaseResponse
	{
		public string id { get; set; }
		public string username { get; set; }
		public string firstname { get; set; }
		public string lastname { get; set; }
		public string email { get; set; }
		public string gender { get; set; }
		public string image_url { get; set; }
		public string interest { get; set; }
		public string bio { get; set; }
		public string country { get; set; }
		public string location { get; set; }
		public string birthday { get; set; }
		public double height { get; set; }
		public string locale { get; set; }
		public string timezone { get; set; }
		public string units { get; set; }
		public bool premium { get; set; }
		/// <summary>
		/// The name is capitalized because private is a C# keyword; a lowercase member would need
		/// the @ prefix.
		/// </summary>
		public bool Private { get; set; }
		public string expiration { get; set; }
		public double weight { get; set; }
		/// <summary>
		/// goal_weight and target_weight_change are typed object, so callers must check the runtime
		/// type before using them.
		/// </summary>
		public object goal_weight { get; set; }
		public object target_weight_change { get; set; }
		public List<string> workout_days { get; set; }
		public string on_missed_workout { get; set; }
		public int preferred_workout_length_min { get; set; }
		public int preferred_workout_length_max { get; set; }
	}
}
