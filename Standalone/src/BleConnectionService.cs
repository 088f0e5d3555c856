/*
 * Watches a BLE console connection and reports when contact is lost. The constructor queues
 * PerformValueUpdateCheck on the thread pool. Each run sleeps for _connectionThresholdSeconds,
 * queues the next run, then tests HasRecentlyCommunicated, which also needs
 * BleModel.Instance.CanOurDeviceCommunicate. A failed check made while a workout client exists
 * adds to a counter, tells BleModel the device dropped and calls the connection callbacks with
 * false. On the fourth straight failure it opens the reconnect screen. Incoming basic info is
 * filtered so that speed, incline and resistance the machine says to skip are reset to defaults
 * before the base class sees them.
 */
using System.Threading;
using Equipment;
using DrateNex;
using System;
using System.Linq;
using Android.Content;
using Android.Util;
using xamarinvelrenia;

namespace Standalone
{
	public class BleConnectionService : AbsConnectionService
	{
		protected override void StartManualWorkout()
		{
			ConnectionProgressActivity.StartWorkout(null);
		}

		protected override void RestorePreviousWorkout()
		{
			ConnectionProgressActivity.RestoreWorkout();
		}

		private void DisplayReconnect()
		{
			ConnectionProgressActivity.ReconnectMidWorkout();
		}

		private int _checkIfDisconnectCount { get; set; }

		public BleMachine Machine => base.Machine as BleMachine;

		public override ConsoleInfo ConsoleInfo
		{
			get
			{
				return base.ConsoleInfo;
			}
			set
			{
				if (value == null)
				{
					Machine.CydaTor = null;
				}
				base.ConsoleInfo = value;
			}
		}

		public override bool HasRecentlyCommunicated => base.HasRecentlyCommunicated && BleModel.Instance.CanOurDeviceCommunicate;
		public BleConnectionService() : base(new BleMachine())
		{
			CheckIfDisconnected();
		}

		public override void OnBasicInfoReceived(ConsoleBasicInfo info)
		{
			// A null update only stamps LastUpdate and returns without running the base handler.
			if (info == null)
			{
				LastUpdate = DateTime.Now;
				return;
			}
			// A field is defaulted only when the machine says to skip it and
			// ValueUtil.IsDefaultValue with 0.1 says it is not already default, so values already
			// at default pass through unchanged.
			if (Machine.ShouldWeSkipUpdateQuestionMark("speed", info.Kph) && !ValueUtil.IsDefaultValue(info.Kph, 0.1))
			{
				info.DefaultKph();
			}
			if (Machine.ShouldWeSkipUpdateQuestionMark("incline", info.Grade) && !ValueUtil.IsDefaultValue(info.Grade, 0.1))
			{
				info.DefaultGrade();
			}
			if (Machine.ShouldWeSkipUpdateQuestionMark("resistance", info.Resistance) && !ValueUtil.IsDefaultValue(info.Resistance, 0.1))
			{
				info.DefaultResistance();
			}
            base.OnBasicInfoReceived(info);
		}

		private void CheckIfDisconnected()
		{
			ThreadPool.QueueUserWorkItem(PerformValueUpdateCheck);
		}

		private void PerformValueUpdateCheck(Object nothing)
		{
			Thread.Sleep((int)(_connectionThresholdSeconds * 1000));
			// Schedules the next check first, so checks run every 5 seconds for as long as the
			// service lives.
			CheckIfDisconnected();
			if (HasRecentlyCommunicated)
			{
				_checkIfDisconnectCount = 0;
				return;
			}
			// Without a workout client the missed check is not counted, so the counter and the
			// reconnect flow start only once WorkoutServiceClient is set.
			if (WorkoutServiceClient == null)
			{
				return;
			}
			// The logged time uses the counter before it is incremented: on the third missed check
			// it reads 5 × 3 = 15 seconds.
			Logger.L("FrickBle", $"We haven't received an update for {_connectionThresholdSeconds*(_checkIfDisconnectCount+1)} seconds! Trying to reconnect");
			_checkIfDisconnectCount++;
			BleModel.Instance.DeviceWasDisconnected();

			if (_connectionCallbacks.Count != 0)
			{
				// ToList takes a snapshot, so a callback that changes the collection does not
				// break the loop.
				_connectionCallbacks.ToList().ForEach(x => x.Invoke(false));
			}
			const int THIRTY_SECONDS = 4;
			// The equality test fires once per streak, because the counter passes 4 and keeps
			// growing until a good check resets it to 0.
			if (_checkIfDisconnectCount == THIRTY_SECONDS)
			{
				Logger.L("FrickBle", "We are opening the ConnectionProgressActivity while trying to reconnect");
				DisplayReconnect();
			}
		}

		protected override double _connectionThresholdSeconds => 5;

		public override bool ShouldForceUpdates => true;
	}
}
