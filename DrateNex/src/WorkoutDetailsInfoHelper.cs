/*
 * Fills a WorkoutDetailsInfoView's text fields from a WorkoutModel, and launches the workout.
 * SetWorkoutModel stores the model and keeps one WorkoutValue per (At, Type) pair. It writes the
 * title and description, then calls UpdateUnits. UpdateUnits relabels speed and distance for the
 * PrefHelper.IsMetric setting, then refreshes distance, time, start speed and calories; it can be
 * rerun alone to redo these under the current setting. WorkoutStarter ensures the download folder
 * exists, then starts the workout through an optional static override or ConsoleIntentHelper.
 */
namespace DrateNex
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using Android.Content;
	using Android.OS;

	public class WorkoutDetailsInfoHelper
	{
		private const string TARGET_TYPE_SECONDS = "seconds";
		private const string TARGET_TYPE_METERS = "meters";

		private const int SecondsInOneHour = 3600;
		/// <summary>
		/// Default start speeds in meters per second, used when the model's start speed is -1,
		/// picked by workout type and unit system.
		/// </summary>
		private const double RunStartMpsStandard = 0.44704;
		private const double BikeStartMpsStandard = 6.7056;
		private const double RunStartMpsMetric = 0.555556;
		private const double BikeStartMpsMetric = 6.66667;

		private WorkoutModel _workout;
		private WorkoutDetailsInfoView _view;
		private List<WorkoutValue> _controls;

		private double Seconds
		{
			get
			{
				if (_workout == null)
				{
					return 0;
				}
				else
				{
					return _workout.GetSeconds();
				}
			}
		}

		private double Meters
		{
			get
			{
				if (_workout == null)
				{
					return 0;
				}

				return _workout.GetMeters();
			}
		}

		private double StartMps
		{
			get
			{
				if (_workout == null)
				{
					return 0;
				}

				return _workout.GetStartMps();
			}
		}

		private bool IsMetric
		{
			get
			{
				return PrefHelper.IsMetric;
			}
		}

		public WorkoutModel Workout
		{
			get
			{
				return _workout;
			}
		}

		public WorkoutDetailsInfoHelper(WorkoutDetailsInfoView view)
		{
			_view = view;
		}

		public void StartWorkout()
		{
			WorkoutStarter(
				_view.Context,
				_workout);
		}

		private static string _downloadDirectory = "/ifit/built-in-workouts/workoutVideos/Downloaded";
		public static void WorkoutStarter(Context context, WorkoutModel workout)
		{   
			// CreateDirectory does nothing when the folder already exists, so the GetFiles call
			// after it does not hit a missing path.
			System.IO.Directory.CreateDirectory(Android.OS.Environment.ExternalStorageDirectory + _downloadDirectory);

			String[] trackFilenames = System.IO.Directory.GetFiles(Android.OS.Environment.ExternalStorageDirectory + _downloadDirectory);
			for (int i = 0; i < trackFilenames.Length; i++)
			{
				trackFilenames[i] = System.IO.Path.GetFileNameWithoutExtension(trackFilenames[i]);
			}

			StartWorkoutActivity(context, workout);
		}

		public static Action<Context, WorkoutModel> StartWorkoutActivityActionOverride { get; set; }
		private static void StartWorkoutActivity(Context context, WorkoutModel workout)
		{
			// A set override fully replaces the ConsoleIntentHelper launch.
			if(StartWorkoutActivityActionOverride != null)
			{
				StartWorkoutActivityActionOverride(context, workout);
				return;
			}

			ConsoleIntentHelper.StartWorkout(context, workout, null);
		}

		public void SetWorkoutModel(WorkoutModel model)
		{
			_workout = model;

			// Grouping by time and type and keeping each group's last entry lets later duplicates
			// win. For example, two speed entries at the same At leave only the second.
			_controls = _workout.
						WorkoutValues.
						GroupBy(x => new { x.At, x.Type }).
						Select(y => y.Last()).
						ToList();

			_view.Title.Text = _workout.Title;
			_view.Description.Text = _workout.Description;

			UpdateUnits();
		}

		public void UpdateUnits()
		{
			var speedUnits = IsMetric ? _view.Context.GetString(Resource.String.kph) : _view.Context.GetString(Resource.String.mph);
			_view.FixedSpeedText.Text = string.Format(_view.Context.GetString(Resource.String.dratenex_start_speed_s), speedUnits);

			var distanceUnits = IsMetric ? _view.Context.GetString(Resource.String.km) : _view.Context.GetString(Resource.String.mi);
			_view.DistanceText.Text = string.Format(_view.Context.GetString(Resource.String.dratenex_distance_s), distanceUnits);

			SetDistance();
			SetTime();
			SetStartSpeed();
			SetCalories();
		}

		private void SetTime()
		{
			// The casts truncate fractional seconds. TimeText prefixes the elapsed-time label to a
			// second formatting of the same value.
			_view.TimeValue.Text = TimeFormatter.FormatTimeSeconds((int)Seconds) + " ";
			_view.TimeText.Text = _view.Resources.GetString(Resource.String.dratenex_elapsed_time_s) + " " + TimeFormatter.FormatTimeStr((int)Seconds);
		}

		private void SetDistance()
		{
			double dist = 0;

			if (IsMetric)
			{
				dist = UnitUtil.Ensure(DistanceUnit.M, DistanceUnit.KM, Meters);
			}
			else
			{
				dist = UnitUtil.Ensure(DistanceUnit.M, DistanceUnit.MI, Meters);
			}

			string formatString = "0.##";
			// Above 10 only one decimal is kept, otherwise two, with trailing zeros dropped:
			// 12.345 shows as 12.3, 3.456 as 3.46 and 2 as 2.
			if (dist > 10)
			{
				formatString = "0.#";
			}

			_view.DistanceValue.Text = dist.ToString(formatString) + " ";
		}

		private void SetStartSpeed()
		{
			// A stored start speed of -1, matched within 0.001, is replaced by the default for the
			// workout type and unit system. With no model, StartMps is 0 and is shown as 0.
			double startMps = Math.Abs(StartMps - -1) < 0.001 ? GetDefaultStartMps() : StartMps;

			double v;
			if (IsMetric)
			{
				v = UnitUtil.EnsureKph(SpeedUnit.MPS, startMps);
			}
			else
			{
				v = UnitUtil.EnsureMph(SpeedUnit.MPS, startMps);
			}

			string formatString = "0.##";
			if (v > 10)
			{
				formatString = "0.#";
			}

			_view.FixedSpeedValue.Text = v.ToString(formatString) + " ";
		}

		private double GetDefaultStartMps()
		{
			// Any type other than "run", ignoring case, gets the bike default.
			if(_workout.Type.EqualsIgnoreCase("run"))
			{
				if(!IsMetric)
				{
					return RunStartMpsStandard;
				}

				return RunStartMpsMetric;
				
			}
			else
			{
				if(!IsMetric)
				{
					return BikeStartMpsStandard;
				}

				return BikeStartMpsMetric;
			}
		}

		private void SetCalories()
		{
			_view.CaloriesValue.Text = _workout.BaselineCalories.ToString("0.0") + " ";
		}
	}
}
