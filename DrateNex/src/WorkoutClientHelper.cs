/*
 * A process-wide singleton that fans workout and machine events out to registered IWorkoutClient
 * listeners and drives the start of a workout. Init creates the instance, stores start and abort
 * callbacks, registers a connection-check callback and starts a background loop that polls for
 * lost communication. For a normal start, the start action fires on the first warm-up, running or
 * cool-down event; for restore or machine starts, it fires one second after the first non-empty
 * values. A lost connection or a safety key before start fires the abort action, and a flagged
 * instance is destroyed after its next broadcast.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Util;
using xamarinvelrenia;

namespace DrateNex
{
    public class WorkoutClientHelper : IWorkoutClient, IMachineInfoClient, IClient
	{
		private static WorkoutClientHelper _instance;
		readonly object _lock = new object();
		List<IWorkoutClient> _clients;
		Wpl _wpl;
		Action _startWorkoutAction;
		Action<bool, int> _abortWorkoutStartAction;
		bool _hasStarted;
		bool _isFirstCheck;
		WorkoutStartType _workoutStartType;
		bool _shouldBeDestroyed;
		string _heartRateAddress;

		public static WorkoutClientHelper Instance { get { return _instance; } }

		public static void Init(WorkoutStartType type, Wpl wpl, Action startWorkoutAction, Action<int> abortWorkoutStartAction)
		{
			// Replaces any earlier instance without destroying it. The wrapped abort ignores
			// reports that are connected, and after one abort it clears both actions, so neither
			// fires again.
			_instance = new WorkoutClientHelper(wpl);
			_instance._isFirstCheck = true;
			_instance._startWorkoutAction = startWorkoutAction;
			_instance._workoutStartType = type;
            _instance._abortWorkoutStartAction = (isConnected, errorMessageResId) => {
				if (!isConnected) {
					abortWorkoutStartAction(errorMessageResId);
					ClearStartAndAbortWorkoutActions();
				}
			};

            AbsConnectionService.Instance.AddConnectionCheckerCallback(_instance.AbortWorkoutConnectionCheckerCallback);
			_instance.ContinuesCheckForDisconnect();
		}

		void AbortWorkoutConnectionCheckerCallback(bool isConnected)
		{
			// Once the abort action has been cleared, the next call unregisters this callback.
			if (_instance != null) {
				if (_abortWorkoutStartAction != null) {
                    _instance._abortWorkoutStartAction(isConnected, Resource.String.workout_didnt_start_toast);
				} else {
                    AbsConnectionService.Instance.RemoveConnectionCheckerCallback(_instance.AbortWorkoutConnectionCheckerCallback);
				}
			}
		}

		public static void ReadyToAddInstanceToClients()
		{
			AbsConnectionService.Instance.AddClient(_instance);
		}

		static void Destroy()
		{
            // ClearStartAndAbortWorkoutActions reads _instance, so it must run before _instance is
            // set to null.
            AbsConnectionService.Instance.RemoveClient(_instance);
			_instance._clients?.Clear();
			_instance._clients = null;
			_instance._wpl = null;
			ClearStartAndAbortWorkoutActions();
			_instance = null;
		}

		private WorkoutClientHelper(Wpl wpl)
		{
			_wpl = wpl;
			_clients = new List<IWorkoutClient>();
		}

		static void ClearStartAndAbortWorkoutActions()
		{
            AbsConnectionService.Instance.RemoveConnectionCheckerCallback(_instance.AbortWorkoutConnectionCheckerCallback);
			_instance._startWorkoutAction = null;
			_instance._abortWorkoutStartAction = null;
		}

		#region IWorkoutSenderService

		/// <summary>
		/// A newly added listener immediately receives the stored machine info, a value push and the
		/// heart-rate strap's address, found before it was added, so it can show the current state.
		/// Adding the same listener twice is ignored.
		/// </summary>
		public void AddInstanceToClients(IWorkoutClient client)
		{
			lock (_lock) {
				if (_clients != null && !_clients.Contains(client)) {
					_clients.Add(client);
					client.OnMachineInfoReceived(PrefHelper.MachineInfo);
					client.SendValue();
					if (_heartRateAddress != null)
						client.OnHeartRateAddressChanged(_heartRateAddress);
				}
			}
		}

		public void RemoveClient(IWorkoutClient client)
		{
			lock (_lock) {
				if (_clients != null && _clients.Contains(client)) {
				    _clients?.Remove(client);
				}
			}
		}

		public void SendValue(double? kph = null, double? incline = null, double? resistance = null, int? strapPulse = null, Equipment.ConsoleState? mode = null)
		{
			this.HandleServiceUpdate((client) => client.SendValue(kph, incline, resistance, strapPulse, mode));
		}

		public void OnWorkoutWarmUp()
		{
			// For a normal start, the first of warm-up, running or cool-down runs the start
			// action; clearing it makes the other two skip it.
			if (_startWorkoutAction != null && _workoutStartType == WorkoutStartType.Start) {
				_startWorkoutAction();
				ClearStartAndAbortWorkoutActions();
			}
			this.HandleServiceUpdate((client) => client.OnWorkoutWarmUp());
		}

		public void OnWorkoutRunning()
		{
			if (_startWorkoutAction != null && _workoutStartType == WorkoutStartType.Start) {
				_startWorkoutAction();
				ClearStartAndAbortWorkoutActions();
			}
			this.HandleServiceUpdate((client) => client.OnWorkoutRunning());
		}

		public void OnWorkoutCoolDown()
		{
			if (_startWorkoutAction != null && _workoutStartType == WorkoutStartType.Start) {
				_startWorkoutAction();
				ClearStartAndAbortWorkoutActions();
			}
			this.HandleServiceUpdate((client) => client.OnWorkoutCoolDown());
		}

		public void OnWorkoutSafetyKey()
		{
			// Before start, a safety key aborts with its own message and destroys the instance, so
			// the event is not forwarded.
			if (!_hasStarted) {
				_abortWorkoutStartAction?.Invoke(false, Resource.String.safety_key_start_workout_error);
				Destroy();
			} else
				this.HandleServiceUpdate((client) => client.OnWorkoutSafetyKey());
		}

		public void OnWorkoutPaused(object reason = null)
		{
			this.HandleServiceUpdate((client) => client.OnWorkoutPaused(reason));
		}

		public void OnWorkoutStopped(WorkoutValues values)
		{
			this.HandleServiceUpdate((client) => client.OnWorkoutStopped(values));
		}

		public void OnMpsChanged(double mps, bool isOverridden)
		{
			this.HandleServiceUpdate((client) => client.OnMpsChanged(mps, isOverridden));
		}

		public void OnInclineChanged(double incline, bool isOverridden)
		{
			this.HandleServiceUpdate((client) => client.OnInclineChanged(incline, isOverridden));
		}

		public void OnResistanceChanged(double resistance, bool isOverridden)
		{
			this.HandleServiceUpdate((client) => client.OnResistanceChanged(resistance, isOverridden));
		}

		public void OnValuesReceived(Dictionary<WorkoutValueType, double> values)
		{
			// Restore and machine starts wait a second after the first non-empty values.
			// Interlocked.Exchange takes the action once, so overlapping threads from several
			// value batches run it at most once.
			if (_startWorkoutAction != null && (_workoutStartType == WorkoutStartType.Restore || _workoutStartType == WorkoutStartType.StartFromMachine) && values.Count > 0) {
				new Thread(delegate() {
					Thread.Sleep(1000);
					var startAction = Interlocked.Exchange(ref _startWorkoutAction, null);
					if (startAction != null) {
						startAction();
						ClearStartAndAbortWorkoutActions();
					}
				}).Start();
			}
			this.HandleServiceUpdate((client) => client.OnValuesReceived(values));
		}

		public void OnHeartRateMonitorConnectionChanged(bool isConnected)
		{
			this.HandleServiceUpdate((client) => client.OnHeartRateMonitorConnectionChanged(isConnected));
		}

		public void OnHeartRateBpmChanged(int bpm)
		{
			this.HandleServiceUpdate((client) => client.OnHeartRateBpmChanged(bpm));
		}

		public void OnHeartRateAddressChanged(string macAddress)
		{
			// Stored so that listeners added later get the address right away.
			_heartRateAddress = macAddress;
			this.HandleServiceUpdate((client) => client.OnHeartRateAddressChanged(macAddress));
		}

		#endregion

		#region IEquipmentService

		public void OnMachineInfoReceived(MachineInfo info)
		{
			// On a normal start, the first machine info only asks the service to start the workout
			// and is not forwarded. Later info, or any info during a restore, is forwarded.
			if (!_hasStarted && !IsBeingRestored) {
				_hasStarted = true;
                AbsConnectionService.Instance.WorkoutServiceClient.StartWorkout();
				return;
			} else if (IsBeingRestored) {
				_hasStarted = true;
			}
			this.HandleServiceUpdate((client) => client.OnMachineInfoReceived(info));
		}

		#endregion 

		#region IDisconnectChecker

		void ContinuesCheckForDisconnect()
		{
			ThreadPool.QueueUserWorkItem(new WaitCallback(CheckIfDisconnected));
		}

		public void CheckIfDisconnected(object nothing)
		{
			// The first check waits 10 s and later ones 5 s. The loop queues itself again while
			// communication is recent and the abort action is pending. Otherwise it aborts if
			// still pending and clears the actions, which ends the loop; once a started workout
			// has cleared the actions, the next check exits this way.
			if (_isFirstCheck) {
				_isFirstCheck = false;
				Thread.Sleep(10000);
			} else {
				Thread.Sleep(5000);
			}
			if (_instance == null)
				return;
			if (AbsConnectionService.Instance.HasRecentlyCommunicated && _instance._abortWorkoutStartAction != null) {
				ContinuesCheckForDisconnect();
			} else {
				if (_instance._abortWorkoutStartAction != null)
					_instance.AbortWorkoutConnectionCheckerCallback(false);
				
				ClearStartAndAbortWorkoutActions();
			}
		}

		#endregion

		public void FlagForDestruction()
		{
			_shouldBeDestroyed = true;
		}

		void HandleServiceUpdate(Action<IWorkoutClient> action)
		{
			// When flagged, the pending broadcast is skipped, and destruction runs here, after the
			// lock is released.
			if (!_shouldBeDestroyed) {
				lock (_lock) {
					_clients?.ForEach(action);
				}
			}
			if (_shouldBeDestroyed) {
				Destroy();
				_shouldBeDestroyed = false;
			}
		}

		public Wpl Wpl { get { return _wpl; } }

		public bool IsBeingRestored {
			get { return _workoutStartType == WorkoutStartType.Restore || _workoutStartType == WorkoutStartType.StartFromMachine; }
		}
	}
}
