using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using DrateNex;

namespace Standalone
{
	/// <summary>
	/// One stat of a workout (distance, time, elevation gain or calories): the value in the
	/// user's units above its unit label.
	/// </summary>
	public class QueueStatView : LinearLayout
	{
		public enum QueueStatType
		{
			Distance,
			Time,
			Elevation,
			Calories
		}

		const double MetersPerMile = 1609.344;
		const double MetersPerKilometer = 1000;
		const double FeetPerMeter = 3.28084;

		TextView _valueText;
		TextView _labelText;

		public QueueStatType StatType { get; private set; }

		public QueueStatView(Context context) : base(context)
		{
			Initialize(context);
		}

		public QueueStatView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize(context);
		}

		public QueueStatView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize(context);
		}

		void Initialize(Context context)
		{
			Orientation = Orientation.Vertical;
			_valueText = new TextView(context);
			_labelText = new TextView(context);
			AddView(_valueText);
			AddView(_labelText);
		}

		/// <summary>
		/// Sets the label for the type before any value is known.
		/// </summary>
		public void SetStatsType(QueueStatType type)
		{
			StatType = type;
			_labelText.Text = GetLabel(type);
		}

		/// <summary>
		/// Distance and elevation come in meters, time in seconds, calories as they are.
		/// </summary>
		public void UpdateStatView(double value, QueueStatType type)
		{
			SetStatsType(type);
			var metric = PrefHelper.IsMetric;
			switch (type)
			{
				case QueueStatType.Distance:
					_valueText.Text = (value / (metric ? MetersPerKilometer : MetersPerMile)).ToString("0.00");
					break;
				case QueueStatType.Time:
					_valueText.Text = TimeFormatter.FormatTimeSeconds((int)value);
					break;
				case QueueStatType.Elevation:
					_valueText.Text = Math.Round(metric ? value : value * FeetPerMeter).ToString("0");
					break;
				case QueueStatType.Calories:
					_valueText.Text = Math.Round(value).ToString("0");
					break;
			}
		}

		string GetLabel(QueueStatType type)
		{
			var metric = PrefHelper.IsMetric;
			switch (type)
			{
				case QueueStatType.Distance:
					return Resources.GetString(metric ? Resource.String.km : Resource.String.mi);
				case QueueStatType.Elevation:
					return Resources.GetString(metric ? Resource.String.unit_meters_plural : Resource.String.unit_feet_plural);
				case QueueStatType.Calories:
					return Resources.GetString(Resource.String.calories);
				default:
					return Resources.GetString(Resource.String.time);
			}
		}
	}
}
