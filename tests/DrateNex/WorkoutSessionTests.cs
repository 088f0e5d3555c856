/*
 * Drives ConsoleService through a whole workout by feeding it console readings and checking two
 * recorders: the commands sent to a RecordingConsole, and the events and values seen by a
 * WatchingClient. Start wires the shared pieces in a fixed order: sign-in, metric units, the
 * static connection-service instance, the console's info, the client, and then workout-ready.
 * Every test therefore runs against the same static state. Tests that end without a Stop reading
 * remove the workout client themselves.
 */
using System.Collections.Generic;
using System.Linq;
using DrateNex;
using Equipment;
using Xunit;

namespace Tests.DrateNex
{
    public class WorkoutSessionTests
    {
        /// <summary>
        /// A time-based workout of 600 seconds in two steps, at 0 and 300 seconds, each setting a
        /// speed and an incline; the 600 is what the first test expects in the pre command.
        /// </summary>
        static Wpl TimedWorkout() => new Wpl("Hills", Wpl.WORKOUT_TYPE_TIME, 600, new List<WorkoutValue>
        {
            new WorkoutValue(2.5, 0, WorkoutValue.TYPE_SPEED), new WorkoutValue(2, 0, WorkoutValue.TYPE_INCLINE),
            new WorkoutValue(3, 300, WorkoutValue.TYPE_SPEED), new WorkoutValue(20, 300, WorkoutValue.TYPE_INCLINE),
        }, null, "", WorkoutConfigType.Program);

        /// <summary>
        /// Returns the recorders once the service has been told the workout is ready. beforeReady
        /// runs after the client is added and just before that call, so a test can change saved
        /// preferences at that point, as the second test does with the saved machine info.
        /// </summary>
        static (RecordingConsole, ConsoleService, WatchingClient) Start(Wpl wpl, System.Action beforeReady = null)
        {
            Assert.True(Rig.SignIn());
            PrefHelper.IsMetric = true;
            var console = new RecordingConsole();
            var service = new ConsoleService(new ConsoleMachine { CydaTor = console });
            AbsConnectionService.Instance = service;
            service.OnInitialized(console.Info);
            var client = new WatchingClient(wpl);
            service.AddClient(client);
            beforeReady?.Invoke();
            service.OnWorkoutReady();
            return (console, service, client);
        }

        [Fact]
        public void SessionRunsWarmUpWorkoutAndCoolDownFromTheConsoleValues()
        {
            var (console, service, client) = Start(TimedWorkout());
            Assert.Contains("pre 600 seconds", console.Commands);
            Assert.Contains("machine info", client.Events);

            service.OnBasicInfoReceived(Rig.Reading(ConsoleState.Ready));
            Assert.Contains("warmup 2", console.Commands);

            service.OnBasicInfoReceived(Rig.Reading(ConsoleState.WarmUp, seconds: 45, kph: 2));
            Assert.Contains("warm-up", client.Events);
            Assert.Equal(0.25, client.Values[WorkoutValueType.WarmUpProgress], 3);

            service.OnBasicInfoReceived(Rig.Reading(ConsoleState.Running, seconds: 1, meters: 1, kph: 2));
            Assert.Contains("running", client.Events);
            service.OnBasicInfoReceived(Rig.Reading(ConsoleState.Running, seconds: 150, meters: 375, kph: 9, grade: 2, calories: 20));
            // 150 of the workout's 600 seconds gives 0.25.
            Assert.Equal(0.25, client.Values[WorkoutValueType.WorkoutProgress], 3);
            Assert.Equal(375, client.Values[WorkoutValueType.Meters]);

            service.OnBasicInfoReceived(Rig.Reading(ConsoleState.CoolDown, seconds: 30, kph: 4));
            Assert.Contains("cool-down", client.Events);
            Assert.Equal(0.5, client.Values[WorkoutValueType.CoolDownProgress], 3);

            service.OnBasicInfoReceived(Rig.Reading(ConsoleState.Stop));
            Assert.Equal("stopped", client.Events.Last());
            // The stopped workout keeps the last running time, 150, not the cool-down's 30
            // seconds.
            Assert.Equal(150, client.Stopped.GetWorkoutValue(WorkoutValueType.Seconds).Item2);
            Assert.Null(service.WorkoutServiceClient);
        }

        [Fact]
        public void SessionRunsOnTheConsolesOwnInfoWhenNoneIsSaved()
        {
            // With no saved machine info, the same warm-up command still goes out, taken from the
            // info the console gave at start.
            var (console, service, client) = Start(TimedWorkout(), () => PrefHelper.MachineInfo = null);
            service.OnBasicInfoReceived(Rig.Reading(ConsoleState.Ready));
            Assert.Contains("warmup 2", console.Commands);
            // No Stop reading arrives here, so the workout client is detached by hand.
            service.RemoveClient(service.WorkoutServiceClient);
        }

        sealed class InfoWaiter : IMachineInfoClient
        {
            public MachineInfo Info;
            public void OnMachineInfoReceived(MachineInfo info) => Info = info;
        }

        [Fact]
        public void EveryScreenWaitingForTheMachineInfoGetsIt()
        {
            Rig.Device();
            var console = new RecordingConsole();
            var service = new ConsoleService(new ConsoleMachine { CydaTor = console });
            var summary = new InfoWaiter();
            var downloads = new InfoWaiter();
            service.AddClient(summary);
            service.AddClient(downloads);

            // One broadcast reaches every added client, and both read the part number from the
            // recording console's info.
            service.OnMachineInfoReceived(new MachineInfo(console.Info));
            Assert.Equal(396511, summary.Info.ConsoleInfo.PartNumber);
            Assert.Equal(396511, downloads.Info.ConsoleInfo.PartNumber);
        }

        [Fact]
        public void MachineGetsTheSpeedAndInclineTheWorkoutSets()
        {
            var (console, service, client) = Start(TimedWorkout());
            service.OnBasicInfoReceived(Rig.Reading(ConsoleState.Running, seconds: 1, meters: 1, kph: 2));
            // The first running reading applies the step at second 0: speed 2.5 goes out as kph 9,
            // a factor of 3.6, and incline 2 goes out unchanged.
            Assert.Contains("kph 9", console.Commands);
            Assert.Contains("incline 2", console.Commands);

            // The second step asks for 20 % incline; the machine tops out at 15 %.
            service.OnBasicInfoReceived(Rig.Reading(ConsoleState.Running, seconds: 300, meters: 700, kph: 9, grade: 2));
            // At second 300 the second step applies, and speed 3 becomes kph 10.8.
            Assert.Contains("kph 10.8", console.Commands);
            Assert.Contains("incline 15", console.Commands);
            Assert.DoesNotContain("incline 20", console.Commands);
            service.RemoveClient(service.WorkoutServiceClient);
        }
    }
}
