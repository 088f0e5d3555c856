/*
 * Builds and launches the intent for the workout screen. Every start path runs the caller's
 * action, clears any previous workout, stores the chosen WorkoutModel in preferences as JSON, and
 * then starts the activity with the model as a parcelable extra. GetConfig maps a model to its
 * console configuration, and GetWorkoutModelFromSomething reads the model back from an intent or
 * bundle.
 */
using System;
using System.Threading;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;

namespace DrateNex
{
    public static class ConsoleIntentHelper
    {
        public const string EXTRA_RESTORE_IF_GONE = "ConsoleActivity:ExtraRestoreIfGone";
        public const string EXTRA_CONFIG = "ConsoleActivity:ExtraConfiguration";
        public const string EXTRA_RETURN_TO_DASHBOARD = "ConsoleActivity:ReturnToDashboard";

        /// <summary>
        /// Sets up the intent and starts a manual workout
        /// </summary>
        /// <param name="context">The activity starting the workout</param>
        /// <param name="action">action that will be performed before the workout data is saved</param>
        public static void StartWorkout(Context context, Action action = null)
        {
            // The model is built and the start is requested off the calling thread;
            // StartWorkoutIntent then posts the actual start back to the UI thread.
            new Thread(() =>
            {
                StartWorkoutIntent(context, new WorkoutModel(WorkoutConfigType.Manual, PrefHelper.IsMetric, true), action);
            }).Start();
        }

        /// <summary>
        /// Sets up the intent and starts the workout with a preconfigured configuration
        /// </summary>
        /// <param name="context">The activity starting the workout</param>
        /// <param name="model"></param>
        /// <param name="action">action that will be performed before the workout data is saved</param>
        public static void StartWorkout(Context context, WorkoutModel model, Action action = null)
        {
            // Unlike the other overloads, this one calls straight through on the calling thread
            // and starts no worker thread.
            StartWorkoutIntent(context, model, action);
        }

        /// <summary>
        /// Sets up the intent and starts a goal workout
        /// </summary>
        /// <param name="context">The activity starting the workout</param>
        /// <param name="goalValues">GoalValues to switch over to a Goal workout</param>
        /// <param name="action">action that will be performed before the workout data is saved</param>
        public static void StartWorkout(Context context, GoalValues goalValues, Action action = null)
        {
            new Thread(() =>
            {
                StartWorkoutIntent(context, new WorkoutModel(goalValues), action);
            }).Start();
        }

        /// <summary>
        /// The context must be an Activity, or the cast throws InvalidCastException. The caller's
        /// action, the data clearing and the intent creation all run inside the UI-thread callback.
        /// </summary>
        private static void StartWorkoutIntent(Context context, WorkoutModel model, Action action = null)
        {
            ((Android.App.Activity)context).RunOnUiThread(() =>
            {
                context.StartActivity(SaveDataAndGetWorkoutIntent(context, model, action));
            });
        }

        public static Intent SaveDataAndGetWorkoutIntent(Context context, Action action = null)
        {
            // Differs from StartWorkoutFromMachine only in passing true rather than false as the
            // third WorkoutModel constructor argument.
            return SaveDataAndGetWorkoutIntent(context, new WorkoutModel(WorkoutConfigType.Manual, PrefHelper.IsMetric, true), action);
        }
        public static Intent SaveDataAndGetWorkoutIntent(Context context, GoalValues goalValues, Action action = null)
        {
            return SaveDataAndGetWorkoutIntent(context, new WorkoutModel(goalValues), action);
        }
        public static Intent StartWorkoutFromMachine(Context context)
        {
            return SaveDataAndGetWorkoutIntent(context, new WorkoutModel(WorkoutConfigType.Manual, PrefHelper.IsMetric, false));
        }

        /// <summary>
        /// The order matters. The action runs first, then ClearData wipes the service, the saved
        /// workout and the stored config. Only after that is the new config written, so swapping
        /// the last two steps would erase the config that was just saved.
        /// </summary>
        public static Intent SaveDataAndGetWorkoutIntent(Context context, WorkoutModel model, Action action = null)
        {
            if (action != null)
            {
                action();
            }

            ClearData(context);
            PrefHelper.WorkoutConfig = JsonHelper.ToJson(model);

            Intent intent = new Intent();
            // The type, action and category together are what an activity's intent filter must
            // match. NewTask allows the intent to be started from a context that is not an
            // activity.
            intent.SetType("workout/*");
            intent.SetAction(BaseApplication.IntentFilterPrefix + ".WORKOUT");
            intent.AddCategory(Intent.CategoryDefault);
            intent.AddFlags(ActivityFlags.NewTask);
            // GetWorkoutModelFromSomething reads the model back under this same key.
            intent.PutExtra(EXTRA_CONFIG, model);
            return intent;
        }

        public static void ClearData(Context context)
        {
            // The logging service is stopped before the saved workout and the config are deleted.
            context.StopService(new Intent(context, typeof(ActivityLogService)));
            PersistenceHelper.DeleteWorkout(context);
            PrefHelper.ClearWorkoutConfig();
        }

        public static BaseConsoleConfiguration GetConfig(WorkoutModel model)
        {
            // When no model is given, a default manual model is built and saved, so the
            // preferences match the configuration that is returned.
            if (model == null)
            {
                model = new WorkoutModel(WorkoutConfigType.Manual, PrefHelper.IsMetric, true);
                PrefHelper.WorkoutConfig = JsonHelper.ToJson(model);
            }
            switch (model.ConfigType)
            {
                case WorkoutConfigType.Manual:
                    return new ConsoleManualConfiguration(model);
                case WorkoutConfigType.Map:
                    return new ConsoleMapConfiguration(model);
                case WorkoutConfigType.Goal:
                    return new ConsoleGoalConfiguration(model);
                case WorkoutConfigType.HeartRateTest:
                    return new ConsoleHeartRateTestConfiguration(model);
                case WorkoutConfigType.HeartRate:
                    return new ConsoleHeartRateConfiguration(model);
                // These three config types share one configuration.
                case WorkoutConfigType.Train:
                case WorkoutConfigType.LoseWeight:
                case WorkoutConfigType.Track:
                    return new ConsoleRegularConfiguration(model);
                default:
                    // Any WorkoutConfigType value without a case here throws.
                    throw new ArgumentOutOfRangeException();
            }
        }

        public static WorkoutModel GetWorkoutModelFromSomething(object something)
        {
            Java.Lang.Object model = null;
            // For a Bundle, the class loader is set so the parcelable can be unmarshalled as a
            // WorkoutModel. An Intent recurses with its Extras bundle. Any other input, null
            // Extras, or a bundle without EXTRA_CONFIG leaves model null and throws
            // IllegalArgumentException.
            var bundle = something as Bundle;
            if (bundle != null)
            {
                bundle.SetClassLoader(Java.Lang.Class.FromType(typeof(WorkoutModel)).ClassLoader);
                model = bundle.GetParcelable(EXTRA_CONFIG);
            }
            else 
            {
                var intent = something as Intent;
                if (intent != null)
                {
                    return GetWorkoutModelFromSomething(((Intent)intent).Extras);
                }
            }

            if (model == null)
            {
                throw new Java.Lang.IllegalArgumentException("Please pass an intent or bundle containing a parcelable");
            }

            // If the parcelable stored under the key is of another type, the as cast returns null.
            return model as WorkoutModel;
        }

        public static WorkoutModel GetWorkoutModelFromJson(string json)
        {
            return JsonHelper.FromJson<WorkoutModel>(json);
        }

        public static void StartTenMinuteHeartRateTest(Context context, System.Action action = null)
        {
            // This start runs on the calling thread up to the UI-thread post, just like the
            // WorkoutModel overload of StartWorkout.
            StartWorkoutIntent(context, new WorkoutModel(WorkoutConfigType.HeartRateTest, PrefHelper.IsMetric, true), action);
        }

        /// <summary>
        /// Builds the settings intent only and touches no workout data; returnToDashboard travels
        /// under EXTRA_RETURN_TO_DASHBOARD.
        /// </summary>
        public static Intent ClearDataAndGetIntentWifiStyle(Context context, bool returnToDashboard = false)
        {
            var intent = new Intent();
            intent.SetType("ifit-settings/wifi");
            intent.SetAction(BaseApplication.IntentFilterPrefix + ".SETTINGS");
            intent.AddCategory(Intent.CategoryDefault);
            intent.PutExtra(EXTRA_RETURN_TO_DASHBOARD, returnToDashboard);
            return intent;
        }
    }
}
