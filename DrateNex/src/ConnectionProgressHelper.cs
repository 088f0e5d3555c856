/*
 * Opens the connection progress screen through an implicit intent action rather than a class
 * reference; only the restore-workout case has a launcher method here.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Graphics.Drawables;
using Android.Widget;

namespace DrateNex
{
    /// <summary>
    /// Used to start connnection progress activity from implicit calls
    /// </summary>
    public static class ConnectionProgressHelper
    {
        /// <summary>
        /// The receiving activity must declare an intent filter for this action string, or the
        /// implicit StartActivity call finds no target.
        /// </summary>
        public const string ActionStartConnectionActivity = "ActionStartConnectionActivity";
        public const string ExtraWaitType = "ConnectionProgressActivity:ExtraWaitType";
        public const string ExtraWorkoutIntent = "ConnectionProgressActivity:ExtraWorkoutIntent";

        public enum WaitType
        {
            StartWorkout,
            ReconnectMidWorkout,
            RestoreWorkout,
            StartWorkoutFromMachine
        }

        public static void RestoreWorkoutImplicit()
        {
            var intent = new Intent(ActionStartConnectionActivity);
            // Starting an activity from the application context rather than an Activity requires
            // the NewTask flag, or Android refuses the launch.
            intent.AddFlags(ActivityFlags.NewTask);
            // The wait type goes in as an int, so the receiver must read an int extra and cast it
            // back to WaitType.
            intent.PutExtra(ExtraWaitType, (int)WaitType.RestoreWorkout);
            Application.Context.StartActivity(intent);
        }
    }
}
