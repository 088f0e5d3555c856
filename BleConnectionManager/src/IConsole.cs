/*
 * Declares what the app asks of a console: adding and removing callbacks, setup and clean-up, info
 * requests, workout mode changes and value writes. The void Get methods can pass what they fetch
 * back only through the registered callbacks.
 */
using Equipment;

namespace BleConnectionManager
{
    /// <summary>
    /// A console the app drives: a FitPro console (CydaTor) or the simulated MockConsole.
    /// </summary>
    public interface IConsole
    {
        void AddConsoleCallback(INewConsoleCallback callback);
        void RemoveConsoleCallback(INewConsoleCallback callback);

        void Initialize();
        void CleanUp();

        /// <summary>
        /// Both return nothing, so any info they fetch can reach the caller only through the
        /// callbacks added with AddConsoleCallback.
        /// </summary>
        void GetRecoveryInfo();
        void GetBasicInfo();

        /// <summary>
        /// Unlike the two calls above, these hand back a value directly.
        /// </summary>
        ConsoleInfo GetConsoleInfo();
        ConsoleBasicInfo GetLastInfo();

        void SetPreWorkoutInfo(bool isMetric, double weightKgs, int targetValue, WorkoutGoalType targetType);

        void StartWarmUp(double startKph, double startIncline);
        void StartWorkout(double startKph, double startIncline);
        void StartCoolDown(double startKph, double startIncline);
        void PauseWorkout();
        void ResumeWorkout();
        void StopWorkout();

        void CleanUpWorkout();

        void SetKph(double kph);
        void SetIncline(double incline);
        void SetResistance(double resistance);
        void SetStrapPulse(int bpm);
        /// <summary>
        /// Every parameter defaults to null, so a caller can name only the values it wants to
        /// change and leave the rest out.
        /// </summary>
        void SetValues(double? kph = null, double? incline = null, double? resistance = null, int? strapPulse = null, ConsoleState? mode = null);

        void OnDeviceDisconnected();
    }
}
