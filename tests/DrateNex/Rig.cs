using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Android.Content.Res;
using BleConnectionManager;
using DrateNex;
using Equipment;

namespace Tests.DrateNex
{
    /// <summary>The console as the workout layer sees it: its info, and every command the app sends it.</summary>
    sealed class RecordingConsole : IConsole
    {
        /// <summary>
        /// Fixed treadmill details returned by GetConsoleInfo; the 60-second warm-up timeout is
        /// what the warm-up page counts down from.
        /// </summary>
        public readonly ConsoleInfo Info = new ConsoleInfo
        {
            UniqueId = "console-1", PartNumber = 396511, SoftwareVersion = 80, MachineType = DranoVo.ConsoleType.Treadmill, CanSetKph = true, CanSetIncline = true,
            MinKph = 0.8, MaxKph = 20, MinIncline = -3, MaxIncline = 15, WarmUpTimeoutSeconds = 60, CoolDownTimeoutSeconds = 60, PauseTimeoutSeconds = 60,
        };
        /// <summary>
        /// A concurrent queue, so commands noted on any thread can be read by the test in the order
        /// they were sent.
        /// </summary>
        public readonly ConcurrentQueue<string> Commands = new ConcurrentQueue<string>();
        void Note(string command) => Commands.Enqueue(command);

        public void AddConsoleCallback(INewConsoleCallback callback) { }
        public void RemoveConsoleCallback(INewConsoleCallback callback) { }
        public void Initialize() { }
        public void CleanUp() { }
        public void GetRecoveryInfo() { }
        public void GetBasicInfo() { }
        public ConsoleInfo GetConsoleInfo() => Info;
        public ConsoleBasicInfo GetLastInfo() => null;
        /// <summary>
        /// Any goal type other than Seconds is noted as meters.
        /// </summary>
        public void SetPreWorkoutInfo(bool isMetric, double weightKgs, int targetValue, WorkoutGoalType targetType) => Note("pre " + targetValue + (targetType == WorkoutGoalType.Seconds ? " seconds" : " meters"));
        public void StartWarmUp(double startKph, double startIncline) => Note("warmup " + startKph);
        public void StartWorkout(double startKph, double startIncline) => Note("workout " + startKph);
        public void StartCoolDown(double startKph, double startIncline) => Note("cooldown");
        public void PauseWorkout() => Note("pause");
        public void ResumeWorkout() => Note("resume");
        public void StopWorkout() => Note("stop");
        public void CleanUpWorkout() => Note("cleanup");
        public void SetKph(double kph) => Note("kph " + kph.ToString("0.##"));
        public void SetIncline(double incline) => Note("incline " + incline.ToString("0.##"));
        public void SetResistance(double resistance) => Note("resistance " + resistance);
        public void SetStrapPulse(int bpm) { }
        /// <summary>
        /// Speed and incline go through SetKph and SetIncline so they are noted the same way;
        /// resistance and strap pulse passed here are not noted.
        /// </summary>
        public void SetValues(double? kph = null, double? incline = null, double? resistance = null, int? strapPulse = null, ConsoleState? mode = null)
        {
            if (kph.HasValue) SetKph(kph.Value);
            if (incline.HasValue) SetIncline(incline.Value);
            if (mode.HasValue) Note("mode " + mode.Value);
        }
        public void OnDeviceDisconnected() { }
    }

    /// <summary>A machine that hands the app's values to its console, as the app's machine does.</summary>
    sealed class ConsoleMachine : AbsMachine
    {
        /// <summary>
        /// Connecting hands the service CydaTor's console info at once, within the call.
        /// </summary>
        public override void Connect(AbsConnectionService service) => service.OnInitialized(CydaTor.GetConsoleInfo());
        public override void SetKph(double kph) => CydaTor.SetKph(kph);
        /// <summary>
        /// The machine's grade becomes the console's incline.
        /// </summary>
        public override void SetGrade(double grade) => CydaTor.SetIncline(grade);
        public override void SetResistance(double resistance) => CydaTor.SetResistance(resistance);
        public override void SetStrapPulse(int bpm) => CydaTor.SetStrapPulse(bpm);
        public override void SetValues(double? kph = null, double? incline = null, double? resistance = null, int? strapPulse = null, ConsoleState? mode = null) =>
            CydaTor.SetValues(kph, incline, resistance, strapPulse, mode);
    }

    /// <summary>
    /// A connection service with no manual-start or restore behaviour, a 30-second threshold and no
    /// forced updates.
    /// </summary>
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
        /// <summary>
        /// Events keeps every callback in order, while Values keeps only the last reading of each
        /// type, overwritten as new batches arrive.
        /// </summary>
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
        /// <summary>
        /// The stop values are stored before the event is queued, so a test that waits for
        /// "stopped" finds Stopped already set.
        /// </summary>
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
        /// <summary>
        /// gate and fontsReady make Fonts run its setup once per process, even when tests call it
        /// from several threads.
        /// </summary>
        static readonly object gate = new object();
        static bool fontsReady;

        /// <summary>A temporary app data folder, a main looper that runs, and the outside hosts mapped to the web
        /// API's server (the looper pump comes with a server of its own, so the web API's mapping goes last).</summary>
        public static void Device()
        {
            global::BleConnectionManager.Tests.BleRig.EnsureMainLooper();
            Tests.Xamarinvelrenia.Api.UseTestDataFolder();
            ReplacementServer.HostMap.Install(Tests.Xamarinvelrenia.Api.Server);
        }

        /// <summary>Signs in through the app's business layer, as the login screen does; true when it succeeded.</summary>
        public static bool SignIn(string user = "walker", string password = "walk-2-work")
        {
            // Device comes first so the looper and host mapping exist before the login call goes
            // out.
            Device();
            bool? result = null;
            BusinessLayer.Login(user, password, ok => result = ok);
            // Waits up to 20 seconds for the callback; if it never comes WaitFor throws, so
            // result.Value is only read once it has been set.
            WaitFor(() => result.HasValue, 20);
            return result.Value;
        }

        /// <summary>The app's fonts are raw resources the tree does not hold; blank stand-ins in a resource folder
        /// of the test's own are enough for IfitTypeface to load.</summary>
        public static void Fonts()
        {
            lock (gate)
            {
                if (fontsReady) return;
                var raw = Path.Combine(Path.GetTempPath(), "dratenex-res-" + System.Diagnostics.Process.GetCurrentProcess().Id, "raw");
                Directory.CreateDirectory(raw);
                // Each enum name is split where a lowercase letter meets an uppercase one, joined
                // with underscores and lowercased, so a name like LightItalic gives an empty
                // light_italic.ttf.
                foreach (var name in Enum.GetNames(typeof(IfitTypeface.Type)))
                    File.WriteAllBytes(Path.Combine(raw, string.Join("_", System.Text.RegularExpressions.Regex.Split(name, "(?<=[a-z])(?=[A-Z])")).ToLowerInvariant() + ".ttf"), new byte[0]);
                // The search list is seeded with the default directories before the new one is
                // added, so adding it does not leave it as the only place searched.
                if (Resources.Directories.Count == 0) Resources.Directories.AddRange(Resources.SearchDirectories);
                // The parent of raw is added, as the resource root that holds the raw folder.
                Resources.Directories.Add(Path.GetDirectoryName(raw));
                IfitTypeface.Init(Android.App.Application.Context);
                // Set only after Init returns, so a setup that throws is tried again by the next
                // call.
                fontsReady = true;
            }
        }

        /// <summary>
        /// Builds a console reading for a given state; measures not passed default to zero.
        /// </summary>
        public static ConsoleBasicInfo Reading(ConsoleState state, double seconds = 0, double meters = 0, double kph = 0, double grade = 0, double calories = 0) =>
            new ConsoleBasicInfo { CurrentState = state, TimeSeconds = seconds, DistanceMeters = meters, Kph = kph, Grade = grade, Calories = calories };

        /// <summary>
        /// Polls the condition every 20 ms and throws TimeoutException once the deadline has passed
        /// with it still false; a condition already true returns at once without sleeping.
        /// </summary>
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
