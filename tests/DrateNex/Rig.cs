using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using Android.OS;
using BleConnectionManager;
using DrateNex;
using Equipment;

namespace Tests.DrateNex
{
    /// <summary>The console as the workout layer sees it: its info, and every command the app sends it.</summary>
    sealed class RecordingConsole : IConsole
    {
        public readonly ConsoleInfo Info = new ConsoleInfo
        {
            UniqueId = "console-1", ModelNumber = 1, PartNumber = 396511, SoftwareVersion = 80, MachineType = DranoVo.ConsoleType.Treadmill,
            CanSetKph = true, CanSetIncline = true, MinKph = 0.8, MaxKph = 20, MinIncline = -3, MaxIncline = 15,
            WarmUpTimeoutSeconds = 60, CoolDownTimeoutSeconds = 60, PauseTimeoutSeconds = 60,
        };
        public readonly ConcurrentQueue<string> Commands = new ConcurrentQueue<string>();

        public void AddConsoleCallback(INewConsoleCallback callback) { }
        public void RemoveConsoleCallback(INewConsoleCallback callback) { }
        public void Initialize() { }
        public void CleanUp() { }
        public void GetRecoveryInfo() { }
        public void GetBasicInfo() { }
        public ConsoleInfo GetConsoleInfo() => Info;
        public ConsoleBasicInfo GetLastInfo() => null;
        public void SetPreWorkoutInfo(bool isMetric, double weightKgs, int targetValue, WorkoutGoalType targetType) => Commands.Enqueue("pre " + targetValue + (targetType == WorkoutGoalType.Seconds ? " seconds" : " meters"));
        public void StartWarmUp(double startKph, double startIncline) => Commands.Enqueue("warmup " + startKph);
        public void StartWorkout(double startKph, double startIncline) => Commands.Enqueue("workout " + startKph);
        public void StartCoolDown(double startKph, double startIncline) => Commands.Enqueue("cooldown");
        public void PauseWorkout() => Commands.Enqueue("pause");
        public void ResumeWorkout() => Commands.Enqueue("resume");
        public void StopWorkout() => Commands.Enqueue("stop");
        public void CleanUpWorkout() => Commands.Enqueue("cleanup");
        public void SetKph(double kph) => Commands.Enqueue("kph " + kph.ToString("0.##"));
        public void SetIncline(double incline) => Commands.Enqueue("incline " + incline.ToString("0.##"));
        public void SetResistance(double resistance) => Commands.Enqueue("resistance " + resistance);
        public void SetStrapPulse(int bpm) { }
        public void SetValues(double? kph = null, double? incline = null, double? resistance = null, int? strapPulse = null, ConsoleState? mode = null)
        {
            if (kph.HasValue) SetKph(kph.Value);
            if (incline.HasValue) SetIncline(incline.Value);
            if (mode.HasValue) Commands.Enqueue("mode " + mode.Value);
        }
        public void OnDeviceDisconnected() { }
    }

    /// <summary>A machine that hands the app's values to its console, as the app's machine does.</summary>
    sealed class ConsoleMachine : AbsMachine
    {
        public override void Connect(AbsConnectionService service) => service.OnInitialized(CydaTor.GetConsoleInfo());
        public override void SetKph(double kph) => CydaTor.SetKph(kph);
        public override void SetGrade(double grade) => CydaTor.SetIncline(grade);
        public override void SetResistance(double resistance) => CydaTor.SetResistance(resistance);
        public override void SetStrapPulse(int bpm) => CydaTor.SetStrapPulse(bpm);
        public override void SetValues(double? kph = null, double? incline = null, double? resistance = null, int? strapPulse = null, ConsoleState? mode = null) =>
            CydaTor.SetValues(kph, incline, resistance, strapPulse, mode);
    }

    sealed class ConsoleService : AbsConnectionService
    {
        public ConsoleService(AbsMachine machine) : base(machine) { }
        protected override double _connectionThresholdSeconds => 30;
        protected override void StartManualWorkout() { }
        protected override void RestorePreviousWorkout() { }
        public override bool ShouldForceUpdates => false;
    }

    /// <summary>A screen following the workout: each callback is noted, and the last value of each kind kept.</summary>
    sealed class WatchingClient : IWorkoutClient
    {
        public readonly ConcurrentQueue<string> Events = new ConcurrentQueue<string>();
        public readonly ConcurrentDictionary<WorkoutValueType, double> Values = new ConcurrentDictionary<WorkoutValueType, double>();
        public WorkoutValues Stopped;

        public WatchingClient(Wpl wpl) { Wpl = wpl; }

        public Wpl Wpl { get; }
        public bool IsBeingRestored => false;
        public void SendValue(double? kph = null, double? incline = null, double? resistance = null, int? strapPulse = null, ConsoleState? mode = null) { }
        public void OnMachineInfoReceived(MachineInfo info) => Events.Enqueue("machine info");
        public void OnWorkoutWarmUp() => Events.Enqueue("warm-up");
        public void OnWorkoutRunning() => Events.Enqueue("running");
        public void OnWorkoutCoolDown() => Events.Enqueue("cool-down");
        public void OnWorkoutSafetyKey() => Events.Enqueue("safety");
        public void OnWorkoutPaused(object reason = null) => Events.Enqueue("paused");
        public void OnWorkoutStopped(WorkoutValues values) { Stopped = values; Events.Enqueue("stopped"); }
        public void OnMpsChanged(double mps, bool isOverridden) { }
        public void OnInclineChanged(double incline, bool isOverridden) { }
        public void OnResistanceChanged(double resistance, bool isOverridden) { }
        public void OnValuesReceived(Dictionary<WorkoutValueType, double> values) { foreach (var v in values) Values[v.Key] = v.Value; }
        public void OnHeartRateMonitorConnectionChanged(bool isConnected) { }
        public void OnHeartRateBpmChanged(int bpm) { }
        public void OnHeartRateAddressChanged(string macAddress) { }
    }

    static class Rig
    {
        /// <summary>A temporary app data folder, the replacement server for the web API, and a main looper that runs.</summary>
        public static void Device()
        {
            // The main looper's pump comes with a server of its own; the outside hosts are then mapped
            // back to the web API's server, which the other parts' tests sign in against.
            global::BleConnectionManager.Tests.BleRig.EnsureMainLooper();
            Tests.Xamarinvelrenia.Api.UseTestDataFolder();
            ReplacementServer.HostMap.Install(Tests.Xamarinvelrenia.Api.Server);
        }

        /// <summary>Signs in through the app's business layer, as the login screen does; true when it succeeded.</summary>
        public static bool SignIn(string user = "walker", string password = "walk-2-work")
        {
            Device();
            bool? result = null;
            BusinessLayer.Login(user, password, ok => result = ok);
            WaitFor(() => result.HasValue, 20);
            return result.Value;
        }

        static readonly object gate = new object();
        static bool fontsReady;

        /// <summary>The app's fonts are raw resources the tree does not hold; blank stand-ins in a resource folder
        /// of the test's own are enough for IfitTypeface to load.</summary>
        public static void Fonts()
        {
            lock (gate)
            {
                if (fontsReady) return;
                var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dratenex-res-" + System.Diagnostics.Process.GetCurrentProcess().Id);
                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(dir, "raw"));
                foreach (var name in new[] { "proxima_regular", "proxima_bold", "proxima_extra_bold", "proxima_light_italic", "roboto_regular", "proxima_semibold", "proxima_black", "proxima_thin", "proxima_light", "georgia_regular", "martines" })
                    System.IO.File.WriteAllBytes(System.IO.Path.Combine(dir, "raw", name + ".ttf"), new byte[0]);
                if (Android.Content.Res.Resources.Directories.Count == 0) Android.Content.Res.Resources.Directories.AddRange(Android.Content.Res.Resources.SearchDirectories);
                Android.Content.Res.Resources.Directories.Add(dir);
                IfitTypeface.Init(Android.App.Application.Context);
                fontsReady = true;
            }
        }

        public static ConsoleBasicInfo Reading(ConsoleState state, double seconds = 0, double meters = 0, double kph = 0, double grade = 0, double calories = 0) =>
            new ConsoleBasicInfo { CurrentState = state, TimeSeconds = seconds, DistanceMeters = meters, Kph = kph, Grade = grade, Calories = calories };

        public static void WaitFor(Func<bool> condition, int seconds = 10)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.UtcNow > end) throw new TimeoutException("the expected state was not reached");
                Thread.Sleep(20);
            }
        }
    }
}
