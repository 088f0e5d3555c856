/*
 * Simulates an exercise console for testing. It holds speed, incline, distance and other readings
 * in a ConsoleBasicInfo, and a background thread started by Initialize ticks once per second while
 * _isRunning is set. Each tick advances the readings according to the current state and then
 * pushes them to every registered callback. Warm-up and cool-down time counts down from 180
 * seconds and switches to a workout or post-workout state at zero. Commands such as StartWarmUp,
 * PauseWorkout or SetValues change the same fields from the caller's thread, and the loop picks
 * them up on its next tick. The callback list is guarded by _callbackLock, but the readings are
 * not locked.
 */
using Equipment;
using DranoVo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace BleConnectionManager
{
    public class MockConsole : IConsole
    {
        private const int WarmUpSeconds = 180;
        private const int CoolDownSeconds = 180;

        private ConsoleBasicInfo _basicInfo;
        private ConsoleInfo _consoleInfo;
        private ConsoleRecoveryInfo _recoveryInfo;

        /// <summary>
        /// Remembers the state that PauseWorkout interrupted, so ResumeWorkout can return to it.
        /// </summary>
        private ConsoleState _stateBeforePause;
        private bool _isRunning;
        private Thread _looper;

        /// <summary>
        /// Add, remove, clear and every broadcast take _callbackLock, so the list is never iterated
        /// while it changes; a callback is registered at most once.
        /// </summary>
        private List<INewConsoleCallback> _callbacks = new List<INewConsoleCallback>();
        private object _callbackLock = new object();

        private int _avgGradeCount;
        private int _consoleVersion;

        /// <summary>
        /// The constructor starts the tick loop at once. No callback can be registered yet, so the
        /// OnInitialized broadcast inside Initialize reaches none.
        /// </summary>
        public MockConsole(int consoleVersion = 76)
        {
            _consoleVersion = consoleVersion;
            Initialize();
        }

        public void AddConsoleCallback(INewConsoleCallback callback)
        {
            lock (_callbackLock)
            {
                if (!_callbacks.Contains(callback))
                {
                    _callbacks.Add(callback);
                }
            }

        }

        public void RemoveConsoleCallback(INewConsoleCallback callback)
        {
            lock (_callbackLock)
            {
                if (_callbacks.Contains(callback))
                {
                    _callbacks.Remove(callback);
                }
            }
        }

        /// <summary>
        /// Replaces all three info objects and clears the grade-average count, so targets,
        /// distance, time and state fall back to the defaults of the new objects. Hardware,
        /// software and library versions all come from the constructor's consoleVersion.
        /// </summary>
        private void Reset()
        {
            _avgGradeCount = 0;
            _stateBeforePause = ConsoleState.FIRSTLAUNCH;

            _basicInfo = new ConsoleBasicInfo();

            _consoleInfo = new ConsoleInfo()
            {
               CanSetIncline = true,
                CanSetKph = true,
                CoolDownTimeoutSeconds = CoolDownSeconds,
                HardwareVersion = (byte)_consoleVersion,
                IdleTimeoutSeconds = CoolDownSeconds,
                MachineType = ConsoleType.REHAB,
                PauseTimeoutSeconds = 120,
                WarmUpTimeoutSeconds = WarmUpSeconds,
                MaxIncline = 12.0,
                MaxKph = 16.0,
                MinKph = 1.0,
                MinIncline = -3.0,
               MaxResistanceLevel = 20.0,
                SoftwareVersion = (byte)_consoleVersion,
                MasterLibraryVersion = _consoleVersion
            };

            _recoveryInfo = new ConsoleRecoveryInfo();
        }

        private void HandleWorkoutUpdate()
        {
            // 0.277778 is 1000/3600, which converts km/h to m/s. With one call per one-second tick
            // this is also the metres covered; 10 kph adds about 2.78 m.
            var mps = _basicInfo.Kph * 0.277778;
            _basicInfo.DistanceMeters += mps;
            // Pulse and resistance are overwritten here, so values set by SetStrapPulse or
            // SetResistance last only until the next warm-up, workout or cool-down tick.
            _basicInfo.CurrentPulse = 150.0;
            _basicInfo.Resistance = 50.0;
            // Running mean of grade: the old mean times the old count, plus the new grade, divided
            // by the incremented count. A mean of 2 over 3 samples with grade 6 gives (6 + 6) / 4
            // = 3.
            _basicInfo.AvgGrade = ((_basicInfo.AvgGrade * _avgGradeCount) + _basicInfo.Grade) / ++_avgGradeCount;
            _basicInfo.AvgPulse = 150.0;
            _basicInfo.AvgWatts = 37;
            _basicInfo.Watts = 37;
            _basicInfo.Calories += 0.5;
            _basicInfo.Rpm = 42;

            // Climb is distance times grade percent, so 2.78 m at 5% is about 0.14 m. Only
            // positive climb adds to gain, while net also takes descents.
            var mpsGain = mps * (_basicInfo.Grade / 100);

            if (mpsGain > 0) { _basicInfo.VerticalMetersGain += mpsGain; }

            _basicInfo.VerticalMetersNet += mpsGain;

            // Truncated distance is tested against multiples of 400 metres, which also holds at 0
            // metres.
            if (((int)_basicInfo.DistanceMeters) % 400 == 0)
            {
                _basicInfo.LapTimeSeconds = 0;
            }
        }

        public void Initialize()
        {
            Reset();
            // Each call to Initialize resets the readings and starts another thread.
            _looper = new Thread(() =>
                  {
                      while (_isRunning)
                      {
                          var state = _basicInfo.CurrentState;

                          switch (state)
                          {
                              case ConsoleState.FIRSTLAUNCH:
                              case ConsoleState.READY:
                                  // While a distance or time target is set, OnWorkoutReady fires
                                  // on every tick in these states, not just once.
                                  if (_recoveryInfo.TargetMeters > 0 || _recoveryInfo.TargetSeconds > 0)
                                  {
                                      lock (_callbackLock)
                                      {
                                          foreach (var cb in _callbacks)
                                          {
                                              cb?.OnWorkoutReady();
                                          }
                                      }
                                  }
                                  break;
                              case ConsoleState.WORKOUT:
                                  _basicInfo.TimeSeconds += 1;
                                  HandleWorkoutUpdate();
                                  break;
                              case ConsoleState.WARMUP:
                                  // The net effect is TimeSeconds minus one, so 180 becomes 179.
                                  // Warm-up reaches 0 after 180 ticks and then starts the workout
                                  // at 1.6 kph and 0 incline.
                                  var seconds1 = WarmUpSeconds - _basicInfo.TimeSeconds;
                                  _basicInfo.TimeSeconds = WarmUpSeconds - (seconds1 + 1);
                                  HandleWorkoutUpdate();
                                  if (_basicInfo.TimeSeconds <= 0) StartWorkout(1.6, 0);
                                  break;
                              case ConsoleState.COOLDOWN:
                                  // Same countdown as warm-up; at 0 the workout stops and the
                                  // state moves to POSTWORKOUT.
                                  var seconds3 = CoolDownSeconds - _basicInfo.TimeSeconds;
                                  _basicInfo.TimeSeconds = CoolDownSeconds - (seconds3 + 1);
                                  HandleWorkoutUpdate();
                                  if (_basicInfo.TimeSeconds <= 0) StopWorkout();
                                  break;
                              case ConsoleState.DMK:
                                  // Speed is forced to 0 on every DMK tick, overriding SetKph.
                                  _basicInfo.Kph = 0;
                                  break;
                              case ConsoleState.SOFTERROR:
                                  break;
                              case ConsoleState.HARDERROR:
                                  break;
                          }

                          // States not listed above, such as PAUSE and POSTWORKOUT, advance
                          // nothing but are still broadcast.
                          GetBasicInfo();
                          Thread.Sleep(1000);
                      }
                  });

            _isRunning = true;
            _looper.Start();
            lock (_callbackLock)
            {
                foreach (var c in _callbacks)
                {
                    c?.OnInitialized(_consoleInfo);
                }
            }
        }

        public void CleanUp()
        {
            // Clearing the flag ends the loop at its next check; the thread is also aborted and
            // all callbacks are dropped.
            _isRunning = false;
            _looper?.Abort();
            lock (_callbackLock)
            {
                _callbacks.Clear();
            }
        }

        public void GetRecoveryInfo()
        {
            lock (_callbackLock)
            {
                foreach (var c in _callbacks)
                {
                    c?.OnRecoveryInfoReceived(_recoveryInfo);
                }
            }
        }

        public void GetBasicInfo()
        {
            var info = GetLastInfo();
            lock (_callbackLock)
            {
                foreach (var c in _callbacks)
                {
                    c?.OnBasicInfoReceived(info);
                }
            }
        }

        public ConsoleInfo GetConsoleInfo()
        {
            return _consoleInfo;
        }

        public ConsoleBasicInfo GetLastInfo()
        {
            return _basicInfo; // return this one saved from internal, and don't send to client
        }

        public void SetPreWorkoutInfo(bool isMetric, double weightKgs, int targetValue, WorkoutGoalType targetType)
        {
            // Only DISTANCE and TIME goals are stored, in _recoveryInfo, where the READY branch of
            // the loop looks for them; other goal types change nothing.
            switch (targetType)
            {
                case WorkoutGoalType.DISTANCE:
                    _recoveryInfo.TargetMeters = targetValue;
                    break;
                case WorkoutGoalType.TIME:
                    _recoveryInfo.TargetSeconds = targetValue;
                    break;
            }
        }

        public void StartWarmUp(double startKph, double startIncline)
        {
            // TimeSeconds is loaded with the full warm-up length here, and the loop counts it
            // down.
            _basicInfo.TimeSeconds = WarmUpSeconds;
            _basicInfo.Kph = startKph;
            _basicInfo.Grade = startIncline;
            _basicInfo.CurrentState = ConsoleState.WARMUP;
        }

        public void StartWorkout(double startKph, double startIncline)
        {
            // Unlike warm-up and cool-down, this leaves TimeSeconds as it is, so a workout reached
            // from a finished warm-up counts up from 0.
            _basicInfo.Kph = startKph;
            _basicInfo.Grade = startIncline;
            _basicInfo.CurrentState = ConsoleState.WORKOUT;
        }

        public void StartCoolDown(double startKph, double startIncline)
        {
            _basicInfo.TimeSeconds = CoolDownSeconds;
            _basicInfo.Kph = startKph;
            _basicInfo.Grade = startIncline;
            _basicInfo.CurrentState = ConsoleState.COOLDOWN;
        }

        public void PauseWorkout()
        {
            _basicInfo.Kph = 0;
            _basicInfo.Grade = 0;
            // The state is saved before PAUSE is set; calling this again while paused saves PAUSE
            // itself.
            _stateBeforePause = _basicInfo.CurrentState;
            _basicInfo.CurrentState = ConsoleState.PAUSE;
        }

        public void ResumeWorkout()
        {
            // Speed restarts at 1.61 and incline stays at the 0 set by the pause. A pause taken
            // before any state change stored FIRSTLAUNCH, which resumes as WORKOUT.
            _basicInfo.Kph = 1.61;
            _basicInfo.CurrentState = _stateBeforePause == ConsoleState.FIRSTLAUNCH ? ConsoleState.WORKOUT : _stateBeforePause;
        }

        public void StopWorkout()
        {
            _basicInfo.Kph = 0;
            _basicInfo.Grade = 0;
            _basicInfo.CurrentState = ConsoleState.POSTWORKOUT;
        }

        public void CleanUpWorkout()
        {
            _basicInfo.CurrentState = ConsoleState.READY;
        }

        public void SetKph(double kph)
        {
            _basicInfo.Kph = kph;
        }

        public void SetIncline(double incline)
        {
            _basicInfo.Grade = incline;
        }

        public void SetResistance(double resistance)
        {
            _basicInfo.Resistance = resistance;
        }

        public void SetStrapPulse(int bpm)
        {
            _basicInfo.CurrentPulse = bpm;
        }

        /// <summary>
        /// Sets console state to the mode given with the ability to set console values along with it
        /// </summary>
        public void SetValues(double? kph = null, double? incline = null, double? resistance = null, int? strapPulse = null, ConsoleState? mode = null)
        {
            if (kph != null)
                _basicInfo.Kph = (double)kph;
            if (incline != null)
                _basicInfo.Grade = (double)incline;
            if (resistance != null)
                _basicInfo.Resistance = (double)resistance;
            if (strapPulse != null)
                _basicInfo.CurrentPulse = (int)strapPulse;

            if (mode != null)
            {
                // Moving from POSTWORKOUT to READY calls Reset instead of setting the state. The
                // new state is whatever a fresh ConsoleBasicInfo holds, and any kph, incline,
                // resistance or pulse given in the same call is discarded.
                if (_basicInfo.CurrentState == ConsoleState.POSTWORKOUT && mode == ConsoleState.READY)
                {
                    Reset();
                }
                else
                {
                    _basicInfo.CurrentState = (ConsoleState)mode;
                }
            }
        }

        public void OnDeviceDisconnected()
        {
            CleanUp();
        }

    }
}
