/*
 * Defines a fixed set of statistic display kinds, each bundling an icon, a value format, a label,
 * an icon height resource and an optional secondary text. Each constructor call appends the new
 * instance to a static list. The order of construction in the static constructor therefore sets
 * the integer codes that From accepts.
 */
using System.Collections.Generic;

namespace DrateNex
{
    public sealed class StatInfoType
    {
        public static readonly StatInfoType Time;
        public static readonly StatInfoType Distance;
        public static readonly StatInfoType Pace;
        public static readonly StatInfoType Calories;
        public static readonly StatInfoType Incline;

        public static readonly StatInfoType Heartrate;
        public static readonly StatInfoType Speed;
        public static readonly StatInfoType Watts;

        public int ImageResId { get; set; }
        public int LabelResId { get; set; }
        public int ImageHeightResId { get; set; }
        public NumberFormatter.Format ValueFormat { get; set; }
        public int? SecondaryTextId { get; set; }
        public bool HideSecondaryTextWhenDefault { get; set; }

        /// <summary>
        /// Filled by the instance constructor, so it must be created before the first instance is
        /// built.
        /// </summary>
        private static List<StatInfoType> _infoTypes;

        static StatInfoType()
        {
            _infoTypes = new List<StatInfoType>();
            // Codes follow construction order: 0 Time, 1 Distance, 2 Pace, 3 Calories, 4 Incline,
            // 5 Heartrate, 6 Speed, 7 Watts.
            Time = new StatInfoType(Resource.Drawable.ic_time, NumberFormatter.Format.Time, Resource.String.time_elapsed, Resource.Dimension.stat_info_box_time_height, hideSecondaryTextWhenDefault: false);
            Distance = new StatInfoType(Resource.Drawable.ic_distance, NumberFormatter.Format.Decimal, Resource.String.miles_dratenex, Resource.Dimension.stat_info_box_distance_height, hideSecondaryTextWhenDefault: false);
            Pace = new StatInfoType(Resource.Drawable.ic_pace, NumberFormatter.Format.Time, Resource.String.minutes_per_mile_dratenex, Resource.Dimension.stat_info_box_pace_height, hideSecondaryTextWhenDefault: false);
            Calories = new StatInfoType(Resource.Drawable.ic_calories, NumberFormatter.Format.Integer, Resource.String.calories_burned, Resource.Dimension.stat_info_box_calories_height, hideSecondaryTextWhenDefault: false);
            // Incline is the first kind with secondary text, the percentage symbol string.
            Incline = new StatInfoType(Resource.Drawable.ic_incline, NumberFormatter.Format.Decimal, Resource.String.average_incline, Resource.Dimension.stat_info_box_elevation_height, Resource.String.percentage_symbol, hideSecondaryTextWhenDefault: false);

            // Heartrate is the only kind whose HideSecondaryTextWhenDefault is true.
            Heartrate = new StatInfoType(Resource.Drawable.ic_heartrate, NumberFormatter.Format.Integer, Resource.String.average_heart_rate, Resource.Dimension.stat_info_box_heartrate_height, Resource.String.bpm, hideSecondaryTextWhenDefault: true);
            // Speed and Watts reuse the heartrate icon height and have no secondary text.
            Speed = new StatInfoType(Resource.Drawable.ic_speed, NumberFormatter.Format.Decimal, Resource.String.speed, Resource.Dimension.stat_info_box_heartrate_height, null, false);
            Watts = new StatInfoType(Resource.Drawable.ic_watts, NumberFormatter.Format.Integer, Resource.String.flipper_label_watts, Resource.Dimension.stat_info_box_heartrate_height, null, false);
        }

        private StatInfoType(int imageResId, NumberFormatter.Format valueFormat, int labelResId, int imageHeightResId, int? secondaryTextId = null, bool? hideSecondaryTextWhenDefault = false)
        {
            this.ImageResId = imageResId;
            this.ValueFormat = valueFormat;
            this.LabelResId = labelResId;
            this.ImageHeightResId = imageHeightResId;
            this.SecondaryTextId = secondaryTextId;
            // A null flag becomes false.
            this.HideSecondaryTextWhenDefault = hideSecondaryTextWhenDefault.GetValueOrDefault(false);

            _infoTypes.Add(this);
        }

        public static StatInfoType From(int index)
        {
            // Any code outside 0 to 7 makes the list indexer throw ArgumentOutOfRangeException.
            return _infoTypes[index];
        }
    }
}
