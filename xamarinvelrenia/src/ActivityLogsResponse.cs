/*
 * Describes the JSON shape of one activity log returned by v1/activity_logs. Both
 * ActivityLogsRequest and ActivityLogsRequestCore deserialize into it. Top-level fields give the
 * log's identity, type, owner, start, end and duration. Summary holds totals, and Stats holds
 * optional time series of offset/value samples for each kind of measurement.
 */
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class ActivityLogsResponse : BaseResponse {
		public class Summary {
			public double average_bpm { get; set; }
			public double total_calories { get; set; }
			public double total_elevation_gain { get; set; }
			public double total_meters { get; set; }
		}


		/// <summary>
		/// Every series element has the same offset/value pair from Property, and the subclasses
		/// add no members. Each list matches a JSON key of the same name, and a key missing from
		/// the reply leaves its list null.
		/// </summary>
		public class Stats {
			public class Property {
				public double offset { get; set; }
				public double value { get; set; }
			}
			public class Bpm : Property {
			}
			public class Calories : Property {
			}
			public class Elevation : Property {
			}
			public class Meters : Property {
			}
			public class Mps : Property {
			}
			public class Resistance : Property {
			}
			public class Rpm : Property {
			}
			public class Steps : Property {
			}
			public class Watts : Property {
			}

			public List<Bpm> bpm { get; set; }
			public List<Calories> calories { get; set; }
			public List<Elevation> elevation { get; set; }
			public List<Meters> meters { get; set; }
			public List<Mps> mps { get; set; }
			public List<Resistance> resistance { get; set; }
			public List<Rpm> rpm { get; set; }
			public List<Steps> steps { get; set; }
			public List<Watts> watts { get; set; }
		}

		public double duration { get; set; }
		public double end { get; set; }
		public string id { get; set; }
		public double start { get; set; }
		public string type { get; set; }
		public string user_id { get; set; }
		public string workout_id { get; set; }
		public Stats stats { get; set; }
		public Summary summary { get; set; }
	}
}
