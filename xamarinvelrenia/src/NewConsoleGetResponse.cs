/*
 * Model for the reply of a console GET, the type NewConsoleGetRequest reads in both Execute and
 * GetConsoleSync. It extends BaseResponse with device details, and its nested Limits groups the
 * device's bounds.
 */
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class NewConsoleGetResponse : BaseResponse
	{
		public string software_number { get; set; }
		public string name { get; set; }
		public string part_number { get; set; }
		public bool has_wifi { get; set; }
		public double stride_length { get; set; }
		/// <summary>
		/// workouts and limits are public fields, not properties, unlike the other members here.
		/// </summary>
		public Dictionary<string, List<string>> workouts;
		public Limits limits;

		public class Limits
		{
			public bool need_speed { get; set; }
			public bool need_incline { get; set; }
			public bool need_watts { get; set; }
			public double max_speed_mps { get; set; }
			public double min_incline { get; set; }
			public double max_incline { get; set; }
			public double max_resistance { get; set; }
			public double min_ramp { get; set; }
			public double max_ramp { get; set; }
			public double min_vibrations_hertz { get; set; }
			public double max_vibrations_hertz { get; set; }
			public double min_stride_length { get; set; }
			public double max_stride_length { get; set; }
		}
	}
}
