/*
 * One recommended workout: text, thumbnail, heart rate, target gender and areas, equipment, total
 * duration, goal, level, calorie estimate and a list of movements.
 */
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class RecommendedWorkoutResponse: FenrevioResponse
	{
		public string id { get; set; }
		public string title { get; set; }
		public string description { get; set; }
		public string short_description { get; set; }
		public string thumbnail_url { get; set; }
		public int heart_rate { get; set; }
		public string duration_type { get; set; }
		public string target_gender { get; set; }
		public List<string> target_areas { get; set; }
		/// <summary>
		/// Entries are typed object, so their JSON shape is left untyped.
		/// </summary>
		public List<object> required_equipment { get; set; }
		public int total_duration { get; set; }
		public string fitness_goal { get; set; }
		public string fitness_level { get; set; }
		public int calorie_estimate { get; set; }
		public List<Movement> movements { get; set; }

		/// <summary>
		/// One step: a repetition count and a flag marking rest.
		/// </summary>
		public class Movement
		{
			public string movement { get; set; }
			public int reps { get; set; }
			public bool is_rest { get; set; }
		}
	}
}
