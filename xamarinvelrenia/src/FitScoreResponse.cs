/*
 * Maps the health score reply. A FitScore holds the overall, adjusted and last scores, five
 * component parts each with its own percent, score and weight, and a timestamp read as a DateTime.
 */
using System;

namespace xamarinvelrenia
{
	public class FitScoreResponse : FenrevioResponse
	{
		public FitScore score { get; set; }
	}

	/// <summary>
	/// The five nested classes have the same shape but are separate types, so a part of one kind
	/// cannot be assigned to a property meant for another.
	/// </summary>
	public class FitScore{
		public class Goal{
			public int percent {get;set;}
			public int score {get;set;}
			public int weight {get;set;}
		}

		public class WorkoutTime{
			public int percent {get;set;}
			public int score {get;set;}
			public int weight {get;set;}
		}

		public class WorkoutFrequency{
			public int percent {get;set;}
			public int score {get;set;}
			public int weight {get;set;}
		}

		public class NetCalories{
			public int percent {get;set;}
			public int score {get;set;}
			public int weight {get;set;}
		}

		public class Calories{
			public int percent {get;set;}
			public int score {get;set;}
			public int weight {get;set;}
		}


		public int adjustedScore { get; set; }
		public int score { get; set; }
		public int lastScore { get; set; }
		public string userId { get; set; }
		public string _id { get; set; }
		public string __v { get; set; }

		public Goal goals { get; set; }
		public WorkoutTime workoutTime { get; set; }
		public WorkoutFrequency workoutFrequency { get; set; }
		public NetCalories netCalories { get; set; }
		public Calories calories { get; set; }
		public DateTime timestamp { get; set; }
	}
}
