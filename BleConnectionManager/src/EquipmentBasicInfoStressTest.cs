/*
 * Drives a workout on a connected console and reports what it sends back. The constructor
 * registers the instance as a connection listener. DoTest records the start time and asks the
 * connection for its console; in that callback it registers for console events, resets the
 * connection's command statistics and, if console info is already available, calls OnInitialized
 * to start or resume the workout. Each basic-info update is formatted as a Markdown list and
 * passed to the test listener, and StopTest unregisters and reports the timing and packet
 * counters.
 */
using System;
using System.Text;
using Equipment;

namespace BleConnectionManager
{
	public class EquipmentBasicInfoStressTest : BleTests, INewConsoleCallback
	{
		private BleConnectionWearable _connection;
		private IConsole _console;
		private DateTime _startTime;

		/// <summary>
		/// Puts a label and its value on a new bullet line, as in "* Kph: 5.5".
		/// </summary>
		private const string SbFormat = "\n* {0}: {1}";

		public EquipmentBasicInfoStressTest (BleConnectionWearable connection, BleTests.IBleTestListener listener)
		{
			_connection = connection;
			_connection.AddListener(this);
			testListener = listener;
		}

		public void DoTest() {
			_startTime = DateTime.Now;
			if (_connection.IsConnected) {
				// The console arrives through this callback, so _console stays null until it has
				// run; StopTest copes with that through ?..
				_connection.GetConsole((console) => {
					_console = console;
					console.AddConsoleCallback(this);
					_connection.ResetCommandStat();
					if (_console.GetConsoleInfo() != null) {
						OnInitialized(_console.GetConsoleInfo());
					}
				});
			}
		}

		public void StopTest() {
			_console?.RemoveConsoleCallback(this);
			// Duration is measured from the most recent DoTest call.
			var elapsedTime = DateTime.Now - _startTime;

			var sb = new StringBuilder();
			sb.Append("###Stress Test Results:\n")
				.AppendFormat("\n* Test Duration: {0}", elapsedTime.ToString(@"hh\:mm\:ss"))
				.AppendFormat("\n* Avg Command Time: {0}ms", _connection.AverageCommandTime)
				.AppendFormat("\n* Commands Sent: {0}", _connection.TotalCommandsSent)
				.AppendFormat("\n* Packets Sent: {0}",  _connection.TotalPacketsSent)
				.AppendFormat("\n* Packets Received: {0}", _connection.TotalPacketsReceived)
				.AppendFormat("\n* Ble Retries: {0}", _connection.TotalCommandRetries);

			testListener.HandleResponse(sb.ToString());
		}

		/// <summary>
		/// Appends the line only when ValueUtil.IsDefaultValue, called with 0.1, reports the value
		/// as not default; otherwise the label is left out entirely.
		/// </summary>
		private void SafelyAppendDoubleToStringBuilder(string label, double value, StringBuilder sb) {
			if (!ValueUtil.IsDefaultValue(value, 0.1) ) {
				sb.AppendFormat(SbFormat, label, value);
			}
		}

		/// <summary>
		/// The info argument is not used; the state comes from the console's last basic info
		/// instead. A READY console starts a workout and a PAUSED one is resumed, while any other
		/// state, or missing info, does nothing.
		/// </summary>
		public void OnInitialized(ConsoleInfo info) {
			ConsoleBasicInfo consoleInfo = _console.GetLastInfo();
			if (consoleInfo != null) {
				if (consoleInfo.CurrentState == ConsoleState.READY) {
					_console.StartWorkout(1.61, 0);
				}
				else if (consoleInfo.CurrentState == ConsoleState.PAUSED) {
					_console.ResumeWorkout();
				}
			}
		}

		public void OnBasicInfoReceived(ConsoleBasicInfo info) {
			var sb = new StringBuilder();
			sb.Append("###Basic Info:\n");

			SafelyAppendDoubleToStringBuilder("Kph", info.Kph, sb);
			SafelyAppendDoubleToStringBuilder("Grade", info.Grade, sb);
			SafelyAppendDoubleToStringBuilder("Avg Grade", info.AvgGrade, sb);
			SafelyAppendDoubleToStringBuilder("Distance", info.DistanceMeters, sb);
			SafelyAppendDoubleToStringBuilder("Time", info.TimeSeconds, sb);
			SafelyAppendDoubleToStringBuilder("Calories", info.Calories, sb);
			SafelyAppendDoubleToStringBuilder("Lap Time", info.LapTimeSeconds, sb);
			SafelyAppendDoubleToStringBuilder("Watts", info.Watts, sb);
			SafelyAppendDoubleToStringBuilder("Avg Watts", info.AvgWatts, sb);
			SafelyAppendDoubleToStringBuilder("Resistance", info.Resistance, sb);
			SafelyAppendDoubleToStringBuilder("Rpm", info.Rpm, sb);
			SafelyAppendDoubleToStringBuilder("Vert. Gain", info.VerticalMetersGain, sb);
			SafelyAppendDoubleToStringBuilder("Vert. Net", info.VerticalMetersNet, sb);
			SafelyAppendDoubleToStringBuilder("Pulse", info.CurrentPulse, sb);
			SafelyAppendDoubleToStringBuilder("Avg Pulse", info.AvgPulse, sb);
			SafelyAppendDoubleToStringBuilder("Max Pulse", info.MaxPulse, sb);

			// The current state is always added, even when every numeric field above was skipped.
			sb.AppendFormat(SbFormat,"Current State", info.CurrentState);

			// update display with Basic Info
			testListener?.HandleResponse(sb.ToString());
		}

		/// <summary>
		/// These console callbacks take no action in this test.
		/// </summary>
		public void OnRecoveryInfoReceived(ConsoleRecoveryInfo info){}
		public void OnWorkoutReady() {}
		public void OnWorkoutRunning() {}
		public void OnWarmUpStarted() {}
		public void OnCoolDownStarted() {}
		public void OnSafetyKeyRemoved() {}
		public void OnWorkoutPaused() {}
		public void OnWorkoutStopped() {}
	}
}
