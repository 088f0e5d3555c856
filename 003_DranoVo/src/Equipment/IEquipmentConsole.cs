using System;

namespace Equipment
{
    public interface IConsoleCallback
    {
        void OnInitialized(ConsoleInfo info);
        void OnBasicInfoReceived(ConsoleBasicInfo info);
        void OnRecoveryInfoReceived(ConsoleRecoveryInfo info);
        void OnWorkoutReady();
    }

    public interface IEquipmentConsole
    {
        void AddConsoleCallback(IConsoleCallback callback);

        void RemoveConsoleCallback(IConsoleCallback callback);

        void Initialize();
        String getCachedJsonString();
        void CleanUp();

        void GetRecoveryInfo();
        void GetBasicInfo();

        ConsoleInfo GetConsoleInfo();
        ConsoleBasicInfo GetLastInfo();

        /// <summary>
        /// targetValue is read in the unit named by targetType, seconds or meters.
        /// </summary>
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
        /// Only non-null arguments are applied, so several values can be changed in one call.
        /// </summary>
        void SetValues(double? kph = null, double? incline = null, double? resistance = null, int? strapPulse = null, ConsoleState? mode = null);
    }

    public enum WorkoutGoalType
    {
        Seconds,
        Meters
    }

    public enum ConsoleState
    {
        Unknown,
        Idle,
        Running,
        Pause,
        Results,
        Debug,
        Log,
        Maintenance,
        Dmk,
        Demo,
        WarmUp,
        CoolDown,
        Sleep,
        Resume,
        Locked,
    }
}
