/*
 * Defines a fixed set of goal display kinds, each pairing an icon, a value format, a title, a
 * label and an icon height resource. The static constructor creates the five instances and appends
 * them to a list. From turns an integer into an instance by its list position, so GoalInfoView's
 * integer attribute selects a kind.
 */
using System.Collections.Generic;

namespace DrateNex
{
    public sealed class GoalInfoType
    {
        public static readonly GoalInfoType Time;
        public static readonly GoalInfoType Distance;
        public static readonly GoalInfoType Pace;
        public static readonly GoalInfoType Calories;
        public static readonly GoalInfoType AvgPace;

        static List<GoalInfoType> _infoTypes;

        public int ImageResId { get; set; }
        public int LabelResId { get; set; }
        public int TitleResId { get; set; }
        public int ImageHeightResId { get; set; }
        public NumberFormatter.Format ValueFormat { get; set; }

        static GoalInfoType()
        {
            _infoTypes = new List<GoalInfoType>();
            // The order of the list sets the codes From accepts: 0 Time, 1 Distance, 2 Pace, 3
            // Calories, 4 AvgPace.
            Time = new GoalInfoType(Resource.Drawable.ic_time, NumberFormatter.Format.Time, Resource.String.time, Resource.String.time_elapsed, Resource.Dimension.stat_info_box_time_height);
            _infoTypes.Add(Time);
            Distance = new GoalInfoType(Resource.Drawable.ic_distance, NumberFormatter.Format.Decimal, Resource.String.distance, Resource.String.miles_dratenex, Resource.Dimension.stat_info_box_distance_height);
            _infoTypes.Add(Distance);
            Pace = new GoalInfoType(Resource.Drawable.ic_pace, NumberFormatter.Format.Time, Resource.String.pace, Resource.String.minutes_per_mile_dratenex, Resource.Dimension.stat_info_box_pace_height);
            _infoTypes.Add(Pace);
            Calories = new GoalInfoType(Resource.Drawable.ic_calories, NumberFormatter.Format.Integer, Resource.String.calories, Resource.String.calories_burned, Resource.Dimension.stat_info_box_calories_height);
            _infoTypes.Add(Calories);
            AvgPace = new GoalInfoType(Resource.Drawable.ic_speed, NumberFormatter.Format.Time, Resource.String.average_pace, Resource.String.minutes_per_mile_dratenex, Resource.Dimension.stat_info_box_avg_pace_height);
            _infoTypes.Add(AvgPace);
        }

        /// <summary>
        /// The arguments pass the title before the label, unlike the order of the properties above.
        /// </summary>
        private GoalInfoType(int imageResId, NumberFormatter.Format valueFormat, int titleResId, int labelResId, int imageHeightResId)
        {
            this.ImageResId = imageResId;
            this.ValueFormat = valueFormat;
            this.TitleResId = titleResId;
            this.LabelResId = labelResId;
            this.ImageHeightResId = imageHeightResId;
        }

        public static GoalInfoType From(int index)
        {
            // Any index outside 0 to 4 makes the list indexer throw ArgumentOutOfRangeException.
            return _infoTypes[index];
        }
    }
}
