/*
 * Holds the console link that the connection service drives and turns workout commands into
 * console calls. Subclasses supply Connect and the speed, grade, resistance and pulse setters.
 * Starting, pausing, stopping and resuming are shared here and go through CydaTor, which must be
 * set before any command can reach the console. The connection service calls Connect while console
 * info is unknown and uses CydaTor to clean up a workout the console reports as finished.
 */
using System;
using System.Text;
using Equipment;
using xamarinvelrenia;
using Logger = xamarinvelrenia.Logger;

namespace DrateNex
{
    public abstract class AbsMachine
    {
        public const int DefaultUpdateFrequencyMillis = 500;

        /// <summary>
        /// The service passes itself in. It calls this again on every reading that arrives before
        /// console info is known, so a subclass must cope with repeated calls.
        /// </summary>
        public abstract void Connect(AbsConnectionService service);

        //on demand calls --------------------
        public BleConnectionManager.IConsole CydaTor { get; set; }

        public Action AbortWorkoutCB { get; set; }

        //on demand calls --------------------

        public abstract void SetKph(double kph);
        public abstract void SetGrade(double grade);
        public abstract void SetResistance(double resistance);
        public abstract void SetStrapPulse(int bpm);
        public abstract void SetValues(double? kph = null, double? incline = null, double? resistance = null, int? strapPulse = null, ConsoleState? mode = null);

        /// <summary>
        /// Only WarmingUp and Running can start a workout. The start speed is 2 in metric or 1 in
        /// imperial units, converted to kph, and the grade is 0.
        /// </summary>
        public void StartWorkout(ConsoleState startMode)
        {
            // Any other state, such as Paused or Stopped, throws before anything is logged or
            // sent.
            if (startMode != ConsoleState.WarmingUp && startMode != ConsoleState.Running)
            {
                throw new ArgumentException(string.Format("You can only start a workout in Running or WarmUp modes!! (You used \"{0}\")", startMode));
            }
            // CydaTor is not null-checked here, unlike pause, stop and resume.
            var speedKph = PrefHelper.GetSpeedUnit().EnsureKph(PrefHelper.IsMetric ? 2 : 1);

            // The log line lists the same speed, grade of 0 and mode that are sent to the console.
            var builder = new StringBuilder("Setting Values: ");
            builder.AppendFormat("Kph: {0}, ", speedKph);
            builder.AppendFormat("Grade: {0}, ", 0);

            // The mode chooses between the console's warm-up call and its workout call, and both
            // get the same speed and grade.
            if (startMode == ConsoleState.WarmingUp)
            {
                builder.AppendFormat("Mode: {0}, ", ConsoleState.WarmingUp);

                Logger.L(LogTags.Machine, builder.ToString());
                CydaTor.StartWarmUp(speedKph, 0);
            }
            else
            {
                builder.AppendFormat("Mode: {0}, ", ConsoleState.Running);
                Logger.L(LogTags.Machine, builder.ToString());

                CydaTor.StartWorkout(speedKph, 0);

            }
        }

        /// <summary>
        /// When there is no console the request is dropped; it is logged and the optional error
        /// callback runs.
        /// </summary>
        public void PauseWorkout(Action OnErrorCb)
        {
            // The log line is written before the null check, so a pause that is dropped is still
            // logged as sent.
            Logger.L(LogTags.Machine, string.Format("Setting Values: Mode: {0}", ConsoleState.Paused));

            if (CydaTor != null)
            {
                CydaTor.PauseWorkout();
            }
            else
            {
                Logger.L("Error", "CydaTor is strangely null.  Sad Day for Pausing a workout");
                if (OnErrorCb != null)
                {
                    OnErrorCb.Invoke();
                }
            }
        }

        /// <summary>
        /// Works like pausing. Without a console the stop is only logged, and OnErrorCb runs if it
        /// was given.
        /// </summary>
        public void StopWorkout(Action OnErrorCb)
        {
            Logger.L(LogTags.Machine, string.Format("Setting Values: Mode: {0}", ConsoleState.Stopped));
            if (CydaTor != null)
            {
                CydaTor.StopWorkout();
            }
            else
            {
                Logger.L("Error", "CydaTor is strangely null.  Sad Day for Stopping a workout");
                if (OnErrorCb != null)
                {
                    OnErrorCb.Invoke();
                }
            }
        }

        /// <summary>
        /// Works like pausing and stopping. A null console is reported through the optional error
        /// callback.
        /// </summary>
        public void ResumeWorkout(Action OnErrorCb)
        {
            Logger.L(LogTags.Machine, string.Format("Setting Values: Mode: {0}", ConsoleState.Resumed));
            if (CydaTor != null)
            {
                CydaTor.ResumeWorkout();
            }
            else
            {
                Logger.L("Error", "CydaTor is strangely null.  Sad Day for Resuming a workout");
                if (OnErrorCb != null)
                {
                    OnErrorCb.Invoke();
                }
            }
        }

    }


}
