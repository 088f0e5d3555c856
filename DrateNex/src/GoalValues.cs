/*
 * Holds one workout goal (weight, calories, incline, speed, distance, time and pace) plus a goal
 * type and a unit flag, and derives the missing values from the ones supplied. Each static
 * Get…GoalValues factory sets the driving inputs, then calls the Calculate methods in an order
 * where each step reads only fields already filled in. The object travels between Android
 * components as a Parcelable and is serialized to JSON through its opt-in JsonProperty members.
 */
using System;

using Android.OS;
using Android.Runtime;

using Newtonsoft.Json;

namespace DrateNex {
	/**
	 * There are four GoalValue types { calories, time, distance, pace }
	 * The type defines which value is the primary driving value
	 * Simply put each value is set individually and then the rest are calculated off that one value
	 */
	[JsonObject(MemberSerialization.OptIn)]
	public class GoalValues : Java.Lang.Object, IParcelable {
		public const int GOAL_TYPE_CALORIE = 0;
		public const int GOAL_TYPE_TIME = 1;
		public const int GOAL_TYPE_DISTANCE = 2;
		public const int GOAL_TYPE_PACE = 3;

		#region IParcelable implementation
		public int DescribeContents() {
			return 0;
		}

		/// <summary>
		/// The field order here must match the Parcel constructor exactly, since a Parcel carries
		/// no field names; IsMetric travels as one byte, 1 or 0.
		/// </summary>
		public void WriteToParcel(Parcel parcel, [GeneratedEnum] ParcelableWriteFlags i) {
			parcel.WriteDouble(Weight);
			parcel.WriteDouble(Calories);
			parcel.WriteDouble(Incline);
			parcel.WriteDouble(Speed);
			parcel.WriteDouble(Distance);
			parcel.WriteInt(TimeSeconds);
			parcel.WriteInt(PaceSeconds);
			parcel.WriteInt(GoalType);
			parcel.WriteByte((sbyte) (IsMetric ? 1 : 0));
		}

		public GoalValues(Parcel inParcel) {
			Weight = inParcel.ReadDouble();
			Calories = inParcel.ReadDouble();
			Incline = inParcel.ReadDouble();
			Speed = inParcel.ReadDouble();
			Distance = inParcel.ReadDouble();
			TimeSeconds = inParcel.ReadInt();
			PaceSeconds = inParcel.ReadInt();
			GoalType = inParcel.ReadInt();
			IsMetric = inParcel.ReadByte() != 0;
		}

		/// <summary>
		/// Android looks up a static CREATOR field to rebuild parcelled objects, and ExportField
		/// exposes this method's result under that name.
		/// </summary>
		[Java.Interop.ExportField("CREATOR")]
		public static GenericParcelableCreator<GoalValues> GetCreator() {
			return new GenericParcelableCreator<GoalValues>(
				delegate(Parcel parcel) {
				return new GoalValues(parcel);
			});
		}
		#endregion IParcelable implementation

		#region variables

		/**
		 * Json props
		 */
		[JsonProperty] public double Weight { get; set; }
		
		[JsonProperty] public double Calories { get; set; }
		
		[JsonProperty] public double Incline { get; set; }
		
		[JsonProperty] public double Speed { get; set; }
		
		[JsonProperty] public double Distance { get; set; }
		
		[JsonProperty] public int TimeSeconds { get; set; }

		/** This is seconds per unit of distance, not minutes */
		[JsonProperty] public int PaceSeconds { get; set; }
		
		[JsonProperty] public int GoalType { get; set; }
		
		[JsonProperty] public bool IsMetric { get; set; }
		#endregion variables

		public GoalValues() {
		}

		/// <summary>
		/// Reads Speed, Incline, TimeSeconds and Weight, so those must be set first; the result
		/// goes through UnitUtil.Round with 0 places.
		/// </summary>
		public double CalculateCalories() {
			return UnitUtil.Round(CalorieUtil.NewTreadmillCalories(IsMetric, Speed, Incline, TimeSeconds, Weight), 0);
		}

		public int CalculatePaceSeconds() {
			// Zero speed returns 0 instead of calling the pace conversion.
			if (Speed != 0)
				return UnitUtil.PaceFromSpeed(UnitUtil.GetSpeedUnit(IsMetric), Speed);
			return 0;
		}

		public double CalculateSpeed() {
			if (PaceSeconds != 0) {
				// Pace is seconds per unit of distance, so speed per hour is 3600 divided by pace:
				// 600 s per unit gives 1 / (600 / 3600.0) = 6.0.
				return UnitUtil.Round(1 / (PaceSeconds / 3600.0), 2);
			}
			return 0;
		}

		/**
		 * 
		 * Calculates distance of a workout given goalValue by using speed
		 * and calories burned/hr through algorithm
		*/
		public double CalculateDistance() {
			// Reads Calories, which the time factory fills in just before calling this and the
			// calorie factory receives as input.
			return UnitUtil.Round(CalorieUtil.DistanceForNewCalories(IsMetric, Speed, Incline, Calories, Weight), 2);
		}

		protected int CalculateTimeSeconds() {
			// Distance over speed gives hours, times 3600 gives seconds: 3 units at 6 units per
			// hour gives 0.5 h, then 1800 s. Zero speed returns 0.
			if (Speed != 0)
				return (int) UnitUtil.Round((Distance / Speed) * 3600, 0);
			return 0;
		}

		public static GoalValues GetCalorieGoalValues(bool isMetric, double weight, double speed, double incline, int calories) {
			// For a calorie goal, distance comes from calories, time from that distance, and then
			// pace from speed.
			GoalValues goalValues = new GoalValues() { GoalType = GoalValues.GOAL_TYPE_CALORIE, IsMetric = isMetric, Weight = weight, Speed = speed, Incline = incline, Calories = calories };
			goalValues.Distance = goalValues.CalculateDistance();
			goalValues.TimeSeconds = goalValues.CalculateTimeSeconds();
			goalValues.PaceSeconds = goalValues.CalculatePaceSeconds();
			return goalValues;
		}

		/// <summary>
		/// For a time goal, calories come from time, distance from those calories, and then pace.
		/// </summary>
		public static GoalValues GetTimeGoalValues(bool isMetric, double weight, double speed, double incline, int timeSeconds) {
			GoalValues goalValues = new GoalValues() { GoalType = GoalValues.GOAL_TYPE_TIME, IsMetric = isMetric, Weight = weight, Speed = speed, Incline = incline, TimeSeconds = timeSeconds };
			goalValues.Calories = goalValues.CalculateCalories();
			goalValues.Distance = goalValues.CalculateDistance();
			goalValues.PaceSeconds = goalValues.CalculatePaceSeconds();
			return goalValues;
		}

		/// <summary>
		/// For a distance goal, time comes from distance, calories from that time, and then pace.
		/// </summary>
		public static GoalValues GetDistanceGoalValues(bool isMetric, double weight, double distance, double speed, double incline) {
			GoalValues goalValues = new GoalValues() { GoalType = GoalValues.GOAL_TYPE_DISTANCE, IsMetric = isMetric, Weight = weight, Distance = distance, Speed = speed, Incline = incline };
			goalValues.TimeSeconds = goalValues.CalculateTimeSeconds();
			goalValues.Calories = goalValues.CalculateCalories();
			goalValues.PaceSeconds = goalValues.CalculatePaceSeconds();
			return goalValues;
		}

		/// <summary>
		/// Speed must be derived first, because both time and calories read Speed; PaceSeconds is
		/// kept as given.
		/// </summary>
		public static GoalValues GetPaceGoalValues(bool isMetric, double weight, double distance, int paceSeconds, double incline) {
			GoalValues goalValues = new GoalValues() { GoalType = GoalValues.GOAL_TYPE_PACE, IsMetric = isMetric, Weight = weight, Distance = distance, PaceSeconds = paceSeconds, Incline = incline };
			goalValues.Speed = goalValues.CalculateSpeed();
			goalValues.TimeSeconds = goalValues.CalculateTimeSeconds();
			goalValues.Calories = goalValues.CalculateCalories();
			return goalValues;
		}
	}
}
