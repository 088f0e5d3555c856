/*
 * Represents one workout in four forms: JSON for the server, an SQLite row, an Android Parcel, and
 * a Wpl built on demand. For JSON, only members marked JsonProperty are written, because the class
 * is OptIn. For the row, the list members are flattened to JSON strings. Constructors fill the
 * model from a server response, from a fixed configuration, from goal values, from heart-rate
 * settings, or from a response plus an activity log, and each sets ConfigType and the target.
 * GetMeters, GetSeconds and GetStartMps read the controls of the Wpl property, so they depend on
 * what that property builds for the current ConfigType.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Java.Interop;
using Newtonsoft.Json;
using SQLite;
using xamarinvelrenia;

namespace DrateNex {
	[JsonObject (MemberSerialization.OptIn)]
	public class WorkoutModel : Java.Lang.Object, IParcelable {
		/// <summary>
		/// Created once by GetCreator and then reused.
		/// </summary>
		private static GenericParcelableCreator<WorkoutModel> _creator;

		/// <summary>
		/// The write order here must match the read order in the Parcel constructor exactly; adding
		/// a field means adding it at the same position in both.
		/// </summary>
		public virtual void WriteToParcel (Parcel dest, ParcelableWriteFlags flags)
		{
			dest.WriteString (WorkoutId);
			dest.WriteString (Type);
			dest.WriteString (ImageUri);
			dest.WriteString (Title);
			dest.WriteString (Description);
			dest.WriteString (TargetType);
			dest.WriteDouble (TargetValue);
			dest.WriteString (VideoId);
			dest.WriteDouble (ElevationGainMeters);
			dest.WriteDouble (Meters);
			dest.WriteDouble (Seconds);
			dest.WriteInt ((int)ConfigType);

			// A null list is written as count 0, so it is read back as an empty list, not null.
			int count = WorkoutValues == null ? 0 : WorkoutValues.Count;
			dest.WriteInt (count);
			for (int i = 0; i < count; i++)
			{
				dest.WriteParcelable (WorkoutValues [i], 0);
			}

			count = LngLats == null ? 0 : LngLats.Count;
			dest.WriteInt (count);
			for (int i = 0; i < count; i++)
			{
				// Each route point is written as exactly two doubles; values past index 1 are not
				// parcelled.
				dest.WriteDouble (LngLats [i] [0]);
				dest.WriteDouble (LngLats [i] [1]);
			}

			count = MediaValues == null ? 0 : MediaValues.Count;
			dest.WriteInt (count);
			for (int i = 0; i < count; i++)
			{
				dest.WriteParcelable (MediaValues [i], 0);
			}

			// Id and the JSON string columns (Controls, Route, Media, Values) are not parcelled.
			dest.WriteString (ChallengeId);
			dest.WriteString (Date);
			dest.WriteParcelable (GoalValues, 0);
			dest.WriteInt (MaxBpm);
			dest.WriteDouble (MaxMps);
			// Parcel has no bool writer here, so the flag is stored as a byte, 1 or 0.
			dest.WriteByte ((sbyte)(IsPerformance ? 1 : 0));
			dest.WriteString (VideoUri);
			dest.WriteLong (EndTime);
			dest.WriteString (ActivityLogId);
			dest.WriteDouble (DistanceCompleted);
			dest.WriteDouble (BaselineCalories);
		}

		[PrimaryKey, AutoIncrement, JsonIgnore]
		public int Id { get; set; }

		/// <summary>
		/// Reads back the fields in the order WriteToParcel wrote them.
		/// </summary>
		public WorkoutModel (Parcel input)
		{
			WorkoutId = input.ReadString ();
			Type = input.ReadString ();
			ImageUri = input.ReadString ();
			Title = input.ReadString ();
			Description = input.ReadString ();
			TargetType = input.ReadString ();
			TargetValue = input.ReadDouble ();
			VideoId = input.ReadString ();
			ElevationGainMeters = input.ReadDouble ();
			Meters = input.ReadDouble ();
			Seconds = input.ReadDouble ();
			ConfigType = (WorkoutConfigType)input.ReadInt ();

			var len = input.ReadInt ();
			WorkoutValues = new List<WorkoutValue> ();
			for (int i = 0; i < len; i++)
			{
				WorkoutValues.Add ((WorkoutValue)input.ReadParcelable (Java.Lang.Class.FromType (typeof (WorkoutValue)).ClassLoader));
			}
			len = input.ReadInt ();
			LngLats = new List<double[]> ();
			for (int i = 0; i < len; i++)
			{
				LngLats.Add (new double[] { input.ReadDouble (), input.ReadDouble () });
			}

			len = input.ReadInt ();
			MediaValues = new List<MediaValue>();
			for (int i = 0; i < len; i++)
			{
				MediaValues.Add ((MediaValue)input.ReadParcelable (Java.Lang.Class.FromType (typeof (MediaValue)).ClassLoader));
			}

			ChallengeId = input.ReadString ();
			Date = input.ReadString ();
			GoalValues = (GoalValues)input.ReadParcelable (Java.Lang.Class.FromType (typeof (GoalValues)).ClassLoader);
			MaxBpm = input.ReadInt ();
			MaxMps = input.ReadDouble ();
			// Any nonzero byte reads as true.
			IsPerformance = input.ReadByte () == 0 ? false : true;
			VideoUri = input.ReadString ();
			EndTime = input.ReadLong ();
			ActivityLogId = input.ReadString ();
			DistanceCompleted = input.ReadDouble ();
			BaselineCalories = input.ReadDouble ();
		}

		/// <summary>
		/// Exported as the CREATOR field that Android looks up to rebuild parcelled instances.
		/// </summary>
		[ExportField("CREATOR")]
		public static GenericParcelableCreator<WorkoutModel> GetCreator ()
		{
			return _creator ?? (_creator = new GenericParcelableCreator<WorkoutModel> (delegate (Parcel parcel)
			{
				return new WorkoutModel (parcel);
			}));
		}

		public int DescribeContents ()
		{
			return 0;
		}

        /// <summary>
        /// JSON form of WorkoutValues stored as a database column; set by SetupDbValues and read by
        /// SetupNonDbValues.
        /// </summary>
        public string Controls { get; private set; }

        public string Route { get; private set; }

        public string Media { get; private set; }

		/// <summary>
		/// Ignored by SQLite, so these lists are stored only through the Controls, Route and Media
		/// strings.
		/// </summary>
		[JsonProperty, Ignore]
        public List<WorkoutValue> WorkoutValues { get; set; }

		[JsonProperty, Ignore]
		public List<double[]> LngLats { get; set; }

		[JsonProperty, Ignore]
		public List<MediaValue> MediaValues { get; set; }

		[JsonProperty]
        public string WorkoutId { get; set; }

		[JsonProperty]
        public string Type { get; set; }

		[JsonProperty]
        public string ImageUri { get; set; }

		[JsonProperty]
		public string Title { get; set; }

		[JsonProperty]
		public string Description { get; set; }

		[JsonProperty]
        public string TargetType { get; set; }

		[JsonProperty]
		public string VideoId { get; set; }

		[JsonProperty]
		public virtual double TargetValue { get; set; }

		[JsonProperty]
		public double ElevationGainMeters { get; set; }

		[JsonProperty]
		public double BaselineCalories { get; set; }

		[JsonProperty]
		public double Meters { get; set; }

		[JsonProperty]
		public double Seconds { get; set; }

		[JsonProperty]
		public WorkoutConfigType ConfigType { get; set; }

		[Ignore]
		public bool IsCompatible {
			get { return true; }
		}

		[JsonProperty]
        public string ChallengeId { get; set; }

		[JsonProperty]
        public string Date { get; set; }

        /// <summary>
        /// JSON form of GoalValues for the database row, filled by SetupDbValues.
        /// </summary>
        public string Values { get; private set; }

		[JsonProperty, Ignore]
        public GoalValues GoalValues { get; set; }

		[JsonProperty]
		public int MaxBpm { get; set; }

		[JsonProperty]
		public double MaxMps { get; set; }

		[JsonProperty]
		public bool IsPerformance { get; set; }

		[JsonProperty]
		public string VideoUri { get; set; }

		[JsonProperty]
		public long EndTime { get; set; }

		[JsonProperty]
		public string ActivityLogId { get; set; }

		[JsonProperty]
		public double DistanceCompleted { get; set; }
		
		public WorkoutModel ()
		{
			
		}

		/// <summary>
		/// With a null response every field keeps its default; the goal constructor relies on this
		/// when it is given no response.
		/// </summary>
		public WorkoutModel (NewWorkoutsResponse response, WorkoutConfigType? configType = null)
		{
			if (response == null)
				return;

			WorkoutId = response.id;
			Type = response.type;
			ImageUri = response.image_uri;
			VideoId = response.video_id;
			Title = response.title;
			Description = response.description;
			TargetType = response.target_type;
			TargetValue = response.target_value;
			// Controls are converted by the explicit WorkoutValue cast operator.
			WorkoutValues = response.controls.ConvertAll<WorkoutValue> (delegate (NewWorkoutsResponse.Control x)
			{
				return (WorkoutValue)x;
			});
			// Keeps only the first two values of each coordinate, and leaves LngLats null when
			// there is no path.
			if (response.geo != null && response.geo.path != null && response.geo.path.coordinates != null && response.geo.path.coordinates.Count > 0) {
				LngLats = response.geo.path.coordinates.ConvertAll<double []>(delegate (List<double> x)
				{
					return new double[] { x [0], x [1] };
				});
			}

			ElevationGainMeters = MapHelper.CalculateElevationGainMeters (response.controls, response.target_type);
			if (response.media != null) {
				MediaValues = response.media.ConvertAll<MediaValue>(delegate (NewWorkoutsResponse.Media x) {
					return (MediaValue) x;
				});
			}

			// ConfigType is taken in this order: the explicit argument, then Map if there is a
			// route, then LoseWeight if there is media, and otherwise Goal.
			if (configType != null) {
				ConfigType = configType.Value;
			} else if(LngLats != null && LngLats.Count > 0)
				ConfigType = WorkoutConfigType.Map;
			else if (MediaValues != null && MediaValues.Count > 0)
				ConfigType = WorkoutConfigType.LoseWeight;
			else
				ConfigType = WorkoutConfigType.Goal;

			// Runs after the other fields are set, because it receives the whole model.
			BaselineCalories = CalorieUtil.CalcTotalCals (this);
			// Elevation is computed again from the converted controls, and this value is the one
			// kept.
			ElevationGainMeters = MapHelper.CalculateElevationGainMeters (WorkoutValues, TargetType);
			// Both values depend on TargetType being set. If it is neither meters nor seconds, the
			// result is 0.
			Meters = GetMeters ();
			Seconds = GetSeconds ();
		}

		public WorkoutModel (WorkoutConfigType configType, bool isMetric, bool isNewWorkout = true)
		{
			ConfigType = configType;

			// A 600-second target at a starting speed (2 in metric units, 1 otherwise, converted
			// to m/s), with speed and incline dropping to 0 at the target.
			if (configType == WorkoutConfigType.HeartRateTest) {
				TargetValue = 600;
				TargetType = "seconds";
				Title = "10-Minute Heart Rate Test";
				var controls = new List<WorkoutValue> ();
				controls.Add (new WorkoutValue () { Value = UnitUtil.EnsureMps (UnitUtil.GetSpeedUnit (isMetric), isMetric ? 2.0 : 1.0, 2), At = 0, Type = "mps" });
				controls.Add (new WorkoutValue () { Value = 0, At = 0, Type = "incline" });
				controls.Add (new WorkoutValue () { Value = 0, At = TargetValue, Type = "mps" });
				controls.Add (new WorkoutValue () { Value = 0, At = TargetValue, Type = "incline" });
				WorkoutValues = controls;
			} else if (configType == WorkoutConfigType.Manual) {
				double mps = isMetric ? 2.0 : 1.0;
				TargetValue = 4 * 60 * 60; // 4 hours...arbitrary target should suffice
				TargetType = "seconds";
				Title = "Manual Workout";
				var controls = new List<WorkoutValue> ();

				// When this is false, only the end controls at the target are added, so the
				// workout has no starting speed or incline.
				if(isNewWorkout)
				{
					controls.Add (new WorkoutValue () { Value = UnitUtil.EnsureMps (UnitUtil.GetSpeedUnit (isMetric), mps, 2), At = 0, Type = "mps" });
					controls.Add (new WorkoutValue () { Value = 0, At = 0, Type = "incline" });
				}

				controls.Add (new WorkoutValue () { Value = 0, At = TargetValue, Type = "mps" });
				controls.Add (new WorkoutValue () { Value = 0, At = TargetValue, Type = "incline" });
				WorkoutValues = controls;
			} else {
				// Only HeartRateTest and Manual are handled; any other value throws.
				throw new ArgumentException ("Please handle the specified configuration!", "configType");
			}
		}

		/// <summary>
		/// Builds from the response first (or leaves the defaults when it is null), then forces
		/// Goal and sets TargetValue from the goal.
		/// </summary>
		public WorkoutModel (GoalValues goalValues, NewWorkoutsResponse response = null) : this (response)
		{
			GoalValues = goalValues;
			ConfigType = WorkoutConfigType.Goal;
			switch (GoalValues.GoalType) {
			    case GoalType.TotalCalories:
				    TargetValue = GoalValues.Calories;
				    break;
			    case GoalType.TotalTime:
				    TargetValue = GoalValues.TimeSeconds;
				    break;
			    // Covers distance and speed goals; the distance is converted to meters.
			    default:
				    TargetValue = UnitUtil.EnsureMeters (GoalValues.IsMetric, GoalValues.Distance);
				    break;
			}
		}

        public WorkoutModel(int maxBpm, double maxMps, int targetSeconds, bool isPerformance)
        {
            MaxBpm = maxBpm;
            MaxMps = maxMps;
            TargetType = "seconds";
            TargetValue = targetSeconds;
            IsPerformance = isPerformance;
            WorkoutValues = HeartRateWpl.CreateControls(targetSeconds, PrefHelper.IsMetric);
            ConfigType = WorkoutConfigType.HeartRate;
        }

		/// <summary>
		/// Builds as a Track workout from the response, then overwrites calories, elevation and
		/// distance with the logged totals.
		/// </summary>
		public WorkoutModel (NewWorkoutsResponse workoutsResponse, ActivityLogsResponse logsResponse) : this (workoutsResponse, WorkoutConfigType.Track)
		{
			EndTime = (long)logsResponse.end;
			BaselineCalories = logsResponse.summary.total_calories;
			ElevationGainMeters = logsResponse.summary.total_elevation_gain;
			DistanceCompleted = logsResponse.summary.total_meters;
			ActivityLogId = logsResponse.id;
		}

		/// <summary>
		/// Rebuilds the ignored list and goal members from their JSON columns after a row is read.
		/// </summary>
		public void SetupNonDbValues ()
		{
            WorkoutValues = JsonHelper.FromJson<List<WorkoutValue>> (Controls);
            LngLats = JsonHelper.FromJson<List<double[]>> (Route);
            MediaValues = JsonHelper.FromJson<List<MediaValue>>(Media);
			GoalValues = JsonHelper.FromJson<GoalValues> (Values);
		}

		/// <summary>
		/// Serializes the list and goal members into their columns before a row is written.
		/// </summary>
		public virtual void SetupDbValues ()
		{
            Controls = JsonHelper.ToJson (WorkoutValues);
            Route = JsonHelper.ToJson (LngLats);
            Media = JsonHelper.ToJson (MediaValues);
			Values = JsonHelper.ToJson (GoalValues);
		}

		/// <summary>
		/// Built anew on each read, so changes to the model are always reflected, and callers such
		/// as GetMeters pay for a rebuild.
		/// </summary>
		[Ignore]
		public virtual Wpl Wpl
		{
			get { 
				// A goal workout without controls gets a Wpl whose title and target type come from
				// the goal type.
				if (ConfigType == WorkoutConfigType.Goal && (WorkoutValues == null || WorkoutValues.Count == 0)) {
					var workoutModel = new Wpl ();
					switch (this.GoalValues.GoalType) {
					case GoalType.TotalSpeed:
						workoutModel.TargetType = "meters";
						workoutModel.Title = "Pace Goal Workout";
						break;
					case GoalType.TotalDistance:
						workoutModel.TargetType = "meters";
						workoutModel.Title = "Distance Goal Workout";
						break;
					case GoalType.TotalCalories:
						workoutModel.TargetType = "calorie";
						workoutModel.Title = ((int)this.GoalValues.Calories).ToString () + " Calorie Goal Workout";
						break;
					case GoalType.TotalTime:
						workoutModel.TargetType = "seconds";
						workoutModel.Title = "Time Goal Workout";
						break;
					}

					// The synthesized controls start at the goal speed (converted to m/s) and
					// incline, and both drop to 0 at the target. For example, a 1800-second time
					// goal ends both controls at 1800.
					workoutModel.TargetValue = TargetValue;
					var controls = new List<WorkoutValue>();
					double mps = UnitUtil.EnsureMps (this.GoalValues.IsMetric, this.GoalValues.Speed);
					controls.Add (new WorkoutValue (mps, 0, "mps"));
					controls.Add (new WorkoutValue (this.GoalValues.Incline, 0, "incline"));
					controls.Add (new WorkoutValue (0, workoutModel.TargetValue, "mps"));
					controls.Add (new WorkoutValue (0, workoutModel.TargetValue, "incline"));
					workoutModel.Controls = controls;
					return workoutModel;
				} else if (ConfigType == WorkoutConfigType.HeartRate) {
					return new HeartRateWpl ((int)MaxBpm, MaxMps, (int) TargetValue, IsPerformance, WorkoutValues);
				} else {
					return ToWpl (this);
				}
			}
		}

		public string ToJson ()
		{
			return JsonHelper.ToJson (this);
		}

		/// <summary>
		/// Copies the display, target and control data into a Wpl and carries over WorkoutId.
		/// </summary>
		public static Wpl ToWpl (WorkoutModel model)
		{
			return new Wpl (model.Title, model.TargetType, model.TargetValue, model.WorkoutValues, model.ImageUri, model.Description, model.MediaValues, model.ConfigType) {
				WorkoutId = model.WorkoutId
			};
		}

		public double GetMeters ()
		{
			// Throws if TargetType is null.
			if (TargetType.Equals ("meters")) {
				return TargetValue;
			}

            // For a time target, distance is speed multiplied by the time between consecutive
            // speed controls.
            if (TargetType.Equals("seconds"))
            {
                // 24 is used when no machine info is stored.
                double maxResistance = PrefHelper.MachineInfo == null ? 24 : PrefHelper.MachineInfo.MaxResistance;
                List<WorkoutValue> controls = new List<WorkoutValue>();
                // Only mps controls, and rpm controls converted to mps, are added to the list;
                // resistance and incline do not count toward the distance.
                foreach (var control in Wpl.Controls)
                {
                    var at = control.At;

                    switch (control.Type)
                    {
                        case "mps":
                            {
                                var rpm = WorkoutUtil.MpsToRpm(control.Value);
                                controls.Add(new WorkoutValue { At = at, Value = control.Value, Type = "mps" });
                            }
                            break;
                        case "rpm":
                            {
                                var mps = WorkoutUtil.RpmToMps(control.Value);
                                controls.Add(new WorkoutValue { At = at, Value = mps, Type = "mps" });
                            }
                            break;
                        case "resistance":
                            WorkoutUtil.ResistanceToIncline(control.Value, maxResistance);
                            break;
                        case "incline":
                            WorkoutUtil.InclineToResistance(control.Value, maxResistance);
                            break;
                    }
                }

                var meters = 0.0;

                if (controls.Count > 0)
                {
                    // Each segment uses the speed of its earlier control. For example, mps 2 at 0
                    // and mps 0 at 600 give 2 × 600 = 1200 meters.
                    for (int i = 1; i < controls.Count; i++)
                    {
                        var duration = controls[i].At - controls[i - 1].At;
                        meters += controls[i - 1].Value * duration;
                    }
                }

                return meters;
            }

			Logger.L("Error", "We don't expect to calculater meters for workouts of type " + TargetType);
			return 0;
		}

		/// <summary>
		/// Gets workout duration from controls
		/// </summary>
		/// <returns>The seconds.</returns>
		public double GetSeconds ()
		{
			// Like GetMeters, this throws if TargetType is null.
			if (TargetType.Equals ("seconds")) {
				return TargetValue;
			}

			// For a distance target, control positions are in meters, so each gap is divided by
			// the earlier speed.
			if (TargetType.Equals ("meters")) {
				var mpsControls = Wpl.Controls.FindAll (ctrl => ctrl.Type.Equals ("mps"));
				var totalSeconds = 0.0;

				for (int i = 1; i < mpsControls.Count; i++) {
					var timeDiff = mpsControls [i].At - mpsControls [i - 1].At;
					// Controls less than 0.1 apart add nothing, which skips start and end markers
					// placed at the same position.
					if (Math.Abs (timeDiff) < 0.1)
						continue;
					else {
						// For example, mps 2 at 0 and mps 0 at 1200 give 1200 / 2 = 600 seconds.
						var distance = timeDiff / mpsControls [i - 1].Value;
						totalSeconds += distance;
					}
				}

				return totalSeconds;
			}

			Logger.L ("Error", "We don't expect to calculate seconds for workouts of type " + TargetType);
			return 0;
		}

        /// <summary>
        /// Returns the speed of the first mps control at position 0 (within 0.001), or -1 if there
        /// is none.
        /// </summary>
        public double GetStartMps()
        {
            foreach (var workoutValue in Wpl.Controls)
            {
                if (Math.Abs(workoutValue.At) < 0.001 && workoutValue.Type == "mps")
                {
                    return workoutValue.Value;
                }
            }

            return -1;
        }
	}
}
