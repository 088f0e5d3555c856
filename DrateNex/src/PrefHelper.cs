using xamarinvelrenia;

namespace DrateNex
{
	/// <summary>
	/// Typed accessors over the app's default preferences (CrossPrefs). Subclasses (the account,
	/// the saved state, the app's own settings) use SCrossPrefs and the serialized-object helpers.
	/// A key never written reads as null, 0 or false unless stated.
	/// </summary>
	public class PrefHelper
	{
		public enum ValueType
		{
			Boolean,
			Int,
			Float,
			String
		}

		private static CrossPrefs _prefs;

		/// <summary>
		/// Opened on first use, since the store needs the application context.
		/// </summary>
		protected static CrossPrefs SCrossPrefs
		{
			get { return _prefs ?? (_prefs = new CrossPrefs()); }
		}

		public static CrossPrefs GetPrefs()
		{
			return SCrossPrefs;
		}

		public static T GetSerializedObject<T>(string key) where T : class
		{
			var json = SCrossPrefs.Contains(key) ? SCrossPrefs.GetString(key) : null;
			return string.IsNullOrEmpty(json) ? null : JsonHelper.FromJson<T>(json);
		}

		public static void SaveSerializedObject(string key, object value)
		{
			if (value == null)
			{
				SCrossPrefs.ClearPrefForKey(key);
			}
			else
			{
				SCrossPrefs.PutString(key, JsonHelper.ToJson(value));
			}
		}

		public static void SavePreference(string key, object value, ValueType type)
		{
			switch (type)
			{
				case ValueType.Boolean:
					SCrossPrefs.PutBool(key, (bool)value);
					break;
				case ValueType.Int:
					SCrossPrefs.PutInt(key, (int)value);
					break;
				case ValueType.Float:
					SCrossPrefs.PutFloat(key, System.Convert.ToSingle(value));
					break;
				default:
					SCrossPrefs.PutString(key, value == null ? null : value.ToString());
					break;
			}
		}

		static string GetString(string key)
		{
			return SCrossPrefs.Contains(key) ? SCrossPrefs.GetString(key) : null;
		}

		static void PutString(string key, string value)
		{
			if (value == null)
			{
				SCrossPrefs.ClearPrefForKey(key);
			}
			else
			{
				SCrossPrefs.PutString(key, value);
			}
		}

		static bool GetBool(string key, bool defaultValue)
		{
			return SCrossPrefs.Contains(key) ? SCrossPrefs.GetBool(key) : defaultValue;
		}

		const string MachineInfoKey = "machine_info";
		public static MachineInfo MachineInfo
		{
			get { return GetSerializedObject<MachineInfo>(MachineInfoKey); }
			set { SaveSerializedObject(MachineInfoKey, value); }
		}

		const string IsMetricKey = "is_metric";
		public static bool IsMetric
		{
			get { return GetBool(IsMetricKey, false); }
			set { SCrossPrefs.PutBool(IsMetricKey, value); }
		}

		const string WorkoutConfigKey = "workout_config";
		/// <summary>
		/// The running workout's model as JSON, kept so that a restarted app can restore it.
		/// </summary>
		public static string WorkoutConfig
		{
			get { return GetString(WorkoutConfigKey); }
			set { PutString(WorkoutConfigKey, value); }
		}

		public static void ClearWorkoutConfig()
		{
			SCrossPrefs.ClearPrefForKey(WorkoutConfigKey);
		}

		public static void ClearStatePrefs()
		{
			StatePrefHelper.Clear();
		}

		const string WorkoutIdKey = "workout_id";
		public static string WorkoutId
		{
			get { return GetString(WorkoutIdKey); }
			set { PutString(WorkoutIdKey, value); }
		}

		const string ActivityLogIdKey = "activity_log_id";
		public static string ActivityLogId
		{
			get { return GetString(ActivityLogIdKey); }
			set { PutString(ActivityLogIdKey, value); }
		}

		const string WorkoutImageUriKey = "workout_image_uri";
		public static string WorkoutImageUri
		{
			get { return GetString(WorkoutImageUriKey); }
			set { PutString(WorkoutImageUriKey, value); }
		}

		const string WorkoutTitleKey = "workout_title";
		public static string WorkoutTitle
		{
			get { return GetString(WorkoutTitleKey); }
			set { PutString(WorkoutTitleKey, value); }
		}

		const string QueueWorkoutIdKey = "queue_workout_id";
		public static string PrefsQueueWorkoutId
		{
			get { return GetString(QueueWorkoutIdKey); }
			set { PutString(QueueWorkoutIdKey, value); }
		}

		const string MarketingVideoNameKey = "marketing_video_name";
		/// <summary>
		/// Empty until a video name is stored.
		/// </summary>
		public static string MarketingVideoName
		{
			get { return GetString(MarketingVideoNameKey) ?? string.Empty; }
			set { PutString(MarketingVideoNameKey, value); }
		}

		const string ActivityTooShortKey = "activity_too_short";
		public static bool ActivityTooShort
		{
			get { return GetBool(ActivityTooShortKey, false); }
			set { SCrossPrefs.PutBool(ActivityTooShortKey, value); }
		}

		const string HeartRateEnabledKey = "heart_rate_enabled";
		/// <summary>
		/// On until switched off.
		/// </summary>
		public static bool IsHeartRateEnabled
		{
			get { return GetBool(HeartRateEnabledKey, true); }
			set { SCrossPrefs.PutBool(HeartRateEnabledKey, value); }
		}

		const string DemoModeKey = "demo_mode";
		public static bool IsDemoModeEnabled
		{
			get { return GetBool(DemoModeKey, false); }
			set { SCrossPrefs.PutBool(DemoModeKey, value); }
		}

		const string HasLoggedInKey = "has_logged_in";
		public static bool HasLoggedIn
		{
			get { return GetBool(HasLoggedInKey, false); }
			set { SCrossPrefs.PutBool(HasLoggedInKey, value); }
		}

		public static SpeedUnit GetSpeedUnit()
		{
			return UnitUtil.GetSpeedUnit(IsMetric);
		}

		public static DistanceUnit GetDistanceUnit()
		{
			return UnitUtil.GetDistanceUnit(IsMetric);
		}

		/// <summary>
		/// A speed in m/s in the user's unit (kph or mph).
		/// </summary>
		public static double GetFormattedSpeed(double mps)
		{
			return UnitUtil.Ensure(SpeedUnit.MPS, GetSpeedUnit(), mps);
		}

		/// <summary>
		/// A speed in the user's unit in m/s.
		/// </summary>
		public static double GetMpsValue(double speed)
		{
			return UnitUtil.EnsureMps(GetSpeedUnit(), speed);
		}

		/// <summary>
		/// Metres in the user's unit (km or miles).
		/// </summary>
		public static double GetDistanceValue(double meters)
		{
			return UnitUtil.Ensure(DistanceUnit.M, GetDistanceUnit(), meters);
		}
	}
}
