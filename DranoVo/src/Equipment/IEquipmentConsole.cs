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
        Meters,
        // The same goals under the names that the app and the connection library use.
        TIME = Seconds,
        TimeGoal = Seconds,
        DISTANCE = Meters,
        MetersGoal = Meters,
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

        // The members above follow the console's workout mode ids (DranoVo.ModeId), so a mode
        // read from the console casts straight to this enum. The names below are the same modes
        // as the app and the connection library spell them.
        FIRSTLAUNCH = Unknown,
        READY = Idle,
        Ready = Idle,
        ProgramReady = Idle,
        WORKOUT = Running,
        StandardWorkout = Running,
        AutoStartActive = Running,
        PAUSE = Pause,
        PAUSED = Pause,
        Paused = Pause,
        BeltStopped = Pause,
        POSTWORKOUT = Results,
        Stop = Results,
        Stopped = Results,
        DMK = Dmk,
        Safety = Dmk,
        WARMUP = WarmUp,
        WarmingUp = WarmUp,
        AutoStartWarmUp = WarmUp,
        COOLDOWN = CoolDown,
        AutoStartCoolDown = CoolDown,
        Resumed = Resume,
        Resuming = Resume,

        // States the app tracks that have no console mode of their own.
        SOFTERROR = 100,
        HARDERROR,
        OverSpeed,
        WarmUpReady,
        OnlineUserSettings,
        ONE_TIME,
        Alarming,
        Disconnected,
        Off,
    }
}
