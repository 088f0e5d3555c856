/*
 * Defines a closed set of flipper display types, each pairing an icon with a label, an optional
 * metric label and optional secondary text. A static list fixes each instance's position, so a
 * type can be turned into an integer with Index and recovered with From. Callers pick the label
 * through GetLabelResId, which falls back to the default label whenever no metric variant was
 * given.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;

namespace DrateNex
{
    public class FlipperValueType
	{
        public static readonly FlipperValueType Pace = new FlipperValueType(Resource.Drawable.ic_pace, Resource.String.pace);
        public static readonly FlipperValueType AvgSpeed = new FlipperValueType(Resource.Drawable.ic_speed, Resource.String.mi_per_hour, Resource.String.km_per_hour);
        public static readonly FlipperValueType ElapsedTime = new FlipperValueType(Resource.Drawable.ic_time, Resource.String.time_elapsed);
        public static readonly FlipperValueType TimeLeft = new FlipperValueType(Resource.Drawable.ic_time, Resource.String.time_remaining);
        public static readonly FlipperValueType LapTime = new FlipperValueType(Resource.Drawable.ic_time, Resource.String.lap_time);
        public static readonly FlipperValueType Distance = new FlipperValueType(Resource.Drawable.ic_distance, Resource.String.miles_dratenex, Resource.String.kilometers);
        public static readonly FlipperValueType DistanceLeft = new FlipperValueType(Resource.Drawable.ic_distance, Resource.String.distance_left_mi, Resource.String.distance_left_km);
        public static readonly FlipperValueType LapsCompleted = new FlipperValueType(Resource.Drawable.ic_distance, Resource.String.laps_completed);
        public static readonly FlipperValueType AvgIncline = new FlipperValueType(Resource.Drawable.ic_incline, Resource.String.average_incline, null, Resource.String.percentage_symbol);
        public static readonly FlipperValueType VerticalGain = new FlipperValueType(Resource.Drawable.ic_incline, Resource.String.vertical_gain_ft, Resource.String.vertical_gain_m);
        public static readonly FlipperValueType Calories = new FlipperValueType(Resource.Drawable.ic_calories, Resource.String.calories_burned);
        public static readonly FlipperValueType CaloriesPerHour = new FlipperValueType(Resource.Drawable.ic_calories, Resource.String.calories_per_hour);
        public static readonly FlipperValueType Pulse = new FlipperValueType(Resource.Drawable.ic_heartrate, Resource.String.heart_rate);
        public static readonly FlipperValueType Watts = new FlipperValueType(Resource.Drawable.ic_watts, Resource.String.flipper_label_watts);
        public static readonly FlipperValueType AvgWatts = new FlipperValueType(Resource.Drawable.ic_watts, Resource.String.flipper_label_avg_watts);
        public static readonly FlipperValueType Rpm = new FlipperValueType(Resource.Drawable.ic_speed, Resource.String.flipper_label_rpm);

		/// <summary>
		/// Holds all 16 instances; list order defines the integers used by Index and From, so Pace
		/// is 0 and Rpm is 15, and reordering or inserting entries changes what every existing
		/// index means.
		/// </summary>
		static readonly List<FlipperValueType> _flippers;

        private int _defaultLabelResId;
        private int _alternateLabelResId;
		
		/// <summary>
		/// C# runs the static field initializers above before this body, so every instance added
		/// here is already constructed and non-null.
		/// </summary>
		static FlipperValueType() {
			_flippers = new List<FlipperValueType>();
			_flippers.Add(Pace);
			_flippers.Add(AvgSpeed);
			_flippers.Add(ElapsedTime);
			_flippers.Add(TimeLeft);
			_flippers.Add(LapTime);
			_flippers.Add(Distance);
			_flippers.Add(DistanceLeft);
			_flippers.Add(LapsCompleted);
			_flippers.Add(AvgIncline);
			_flippers.Add(VerticalGain);
			_flippers.Add(Calories);
			_flippers.Add(CaloriesPerHour);
			_flippers.Add(Pulse);
			_flippers.Add(Watts);
			_flippers.Add(AvgWatts);
			_flippers.Add(Rpm);
		}

        /// <summary>
        /// The constructor is private, so the 16 static fields are the only instances and each of
        /// them is in _flippers.
        /// </summary>
        private FlipperValueType(int imageResId, int defaultLabelResId, int? alternateLabelResId = null, int? secondaryTextResId = null)
        {
            // A missing metric label is stored as the Resource.String.empty id, which
            // GetLabelResId treats as meaning there is no alternate.
            alternateLabelResId = alternateLabelResId ?? Resource.String.empty;

            ImageResId = imageResId;
            _defaultLabelResId = defaultLabelResId;
            _alternateLabelResId = alternateLabelResId.Value;
            SecondaryTextResId = secondaryTextResId;
        }

        public int GetLabelResId(bool isMetric)
        {
            // For example, Distance with isMetric true returns kilometers, while Pace with
            // isMetric true returns pace because its alternate is the empty id.
            if (isMetric && _alternateLabelResId != Resource.String.empty)
                return _alternateLabelResId;

            return _defaultLabelResId;
        }
		
		public int ImageResId {
			get;
			private set;
		}

        /// <summary>
        /// Null unless a fourth constructor argument is given; among the shown instances only
        /// AvgIncline sets it, to the percentage symbol.
        /// </summary>
        public int? SecondaryTextResId {
            get;
            private set;
        }

		public static FlipperValueType From(int index) {
			// An index outside 0 to 15 makes the List indexer throw ArgumentOutOfRangeException.
			return _flippers[index];
		}

		public int Index() {
			// IndexOf relies on default reference equality, since the class does not override
			// Equals.
			return _flippers.IndexOf (this);
		}
    }
}
