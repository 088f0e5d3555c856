using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DranoVo;

using ConsoleI = BleConnectionManager.IConsole;
using EquipConsole = Equipment.EquipmentConsole;
using ConsoleBasicInfo = Equipment.ConsoleBasicInfo;
using ConsoleRecoveryInfo = Equipment.ConsoleRecoveryInfo;
using ConsoleInfo = Equipment.ConsoleInfo;
using CydaTorCallback = Equipment.IConsoleCallback;
using Equipment;

using FitProComm = DranoVo.IFitProComm;

namespace BleConnectionManager
{
    /// <summary>
    /// This class serves as an interface between the bluetooth connection manager and the equipment library.
    /// The only System.Console. calls that should be in this file are ones send output to the debug console when
    /// a callback from the library is invoked.
    /// Anywhere the library wants information from the application, it would likely be handled in here.
    /// 
    /// IConsoleCallback - implemented by this class, provides callbacks from the FitPro Library
    /// </summary>
    public class CydaTor : ConsoleI, CydaTorCallback, IFitProConnectionProgress
    {
        public DranoVo.FitProSys FitProSys
        {
            get { return _console.FitProSys; }
        }

        private readonly EquipConsole _console;
        private readonly FitProComm _comm;

        private List<IConnectionProgress> _connProgressListeners = new List<IConnectionProgress>();
        private bool _inDepthInProgress = false;
        private readonly object _lock = new object();

        public CydaTor(FitProComm comm, IConnectionProgress connProgress = null)
        {
            _comm = comm;
            AddConnectionProgressListener(connProgress);
            // Loads any cached console data for this link before the equipment console is built.
            CydaTorHelper.GetCachedConsole(comm);
            _console = new EquipConsole(comm, msg => Console.WriteLine("EquipmentConsole: {0}", msg), this);
            if (_console.FitProSys.IsFromCache)
            {
                // When built from cache, startup data is read on a background thread so the
                // constructor does not block.
                new Thread(() => _console.ReadStartupData()).Start();
            }
        }

        /// <summary>
        /// Duplicates and null are ignored. A listener added while an in-depth search is under way
        /// receives OnInDepthStarted at once, so it does not miss the start.
        /// </summary>
        public void AddConnectionProgressListener(IConnectionProgress cb)
        {
            lock (_lock)
            {
                if (cb != null && !_connProgressListeners.Contains(cb))
                {
                    _connProgressListeners.Add(cb);
                    if (_inDepthInProgress)
                    {
                        cb.OnInDepthStarted();
                    }
                }
            }
        }

        public void RemoveConnectionProgressListener(IConnectionProgress cb)
        {
            lock (_lock)
            {
                if (cb != null && _connProgressListeners.Contains(cb))
                {
                    _connProgressListeners.Remove(cb);
                }
            }
        }

        public void AddConsoleCallback(INewConsoleCallback callback)
        {
            // A new wrapper is created each time. Removal still works because the wrapper's
            // equality and hash code defer to the wrapped callback.
            _console.AddConsoleCallback(new CydaTorCallbackAdapter(callback));
        }

        public void RemoveConsoleCallback(INewConsoleCallback callback)
        {
            _console.RemoveConsoleCallback(new CydaTorCallbackAdapter(callback));
        }

        /// <summary>
        /// Set up tasks for the ConsoleI. Should be invoked for all ConsoleI classes after the Bluetooth has been initialized.
        /// </summary>
        public void Initialize()
        {

        }

        /// <summary>
        /// Clean up tasks for the console.  Should be invoked when the Bluetooth connection is terminated to prepare for an orderly exit of the thread.
        /// </summary>
        public void CleanUp()
        {
            _console?.CleanUp();
        }

        //------------------------------------------------------------------------------
        //Methods that invoke program functions
        /// <summary>
        /// Request the console provide recovery information.
        /// </summary>
        public void GetRecoveryInfo()
        {
            _console.GetRecoveryInfo();
        }

        public void GetBasicInfo()
        {
            _console.GetBasicInfo();
        }

        public ConsoleInfo GetConsoleInfo()
        {
            return _console.GetConsoleInfo();
        }

        public ConsoleBasicInfo GetLastInfo()
        {
            if (_console != null)
            {
                return _console.GetLastInfo();
            }

            return null;
        }

        public void SetPreWorkoutInfo(bool isMetric, double weightKgs, int targetValue, WorkoutGoalType targetType)
        {
            _console.SetPreWorkoutInfo(isMetric, weightKgs, targetValue, targetType);
        }

        /// <summary>
        /// Start warming up.
        /// Recommended values (one starting point): 2 KPH, 5 % incline
        /// </summary>
        public void StartWarmUp(double startKph, double startIncline)
        {
            _console.StartWarmUp(startKph, startIncline);
        }

        /// <summary>
        /// Start a treadmill workout
        /// Recommended values (one starting point): 2 KPH, 0 % incline
        /// </summary>
        public void StartWorkout(double startKph, double startIncline)
        {
            _console.StartWorkout(startKph, startIncline);
        }

        /// <summary>
        /// Start cooling down, a full minute, workout will be recorded once Cool down is finished
        /// </summary>
        public void StartCoolDown(double startKph, double startIncline)
        {
            _console.StartCoolDown(startKph, startIncline);
        }

        /// <summary>
        /// Pause, must be called before other pause-like methods
        /// </summary>
        public void PauseWorkout()
        {
            _console.PauseWorkout();
        }

        /// <summary>
        /// Resume after pause 5 seconds wait
        /// </summary>
        public void ResumeWorkout()
        {
            _console.ResumeWorkout();
        }

        /// <summary>
        /// Stop, must be called before other stop-like methods
        /// </summary>
        public void StopWorkout()
        {
            _console.StopWorkout();
        }

        /// <summary>
        /// Clean up a treadmill workout
        /// Cleanup does the following:
        /// - Write logged workouts, recent run time to memory if there are any
        /// - Turn off luminaire system
        /// - Reset luminaire system
        /// - Reset recommended pace
        /// </summary>
        public void CleanUpWorkout()
        {
            var lastInfo = _console.GetLastInfo();
            // Skipped while the console reports ProgramReady. It still runs when no info has
            // arrived yet.
            if (lastInfo == null || lastInfo.CurrentState != ConsoleState.ProgramReady)
            {
                _console.CleanUpWorkout();
            }
        }

        /// <summary>
        /// Sets speed in kph until next command or next periodic interval.
        /// This call blocks until the timeout period passes, preventing the BLE thread
        /// from queueing up a bunch of updates for which the calling thread (the UI thread)
        /// will then block.
        /// </summary>
        /// <param name="kph"></param>
        public void SetKph(double kph)
        {
            _console.SetKph(kph);
        }

        /// <summary>
        /// Sets incline in % until next command or next periodic interval.
        /// This call blocks until the timeout period passes, preventing the BLE thread
        /// from queueing up a bunch of updates for which the calling thread (the UI thread)
        /// will then block.
        /// </summary>
        /// <param name="incline"></param>
        public void SetIncline(double incline)
        {
            _console.SetIncline(incline);
        }

        /// <summary>
        /// Sets resistance in % until next command or next periodic interval.
        /// This call blocks until the timeout period passes, preventing the BLE thread
        /// from queueing up a bunch of updates for which the calling thread (the UI thread)
        /// will then block.
        /// </summary>
        /// <param name="resistance"></param>
        public void SetResistance(double resistance)
        {
            _console.SetResistance(resistance);
        }

        /// <summary>
        /// Sets the strap pulse bpm until until next command or next periodic interval.
        /// This call blocks until the timeout period passes, preventing the BLE thread
        /// from queueing up a bunch of updates for which the calling thread (the UI
        /// thread) will then block.
        /// </summary>
        /// <param name="bpm">Internal HR Poll Value</param>
        public void SetStrapPulse(int bpm)
        {
            _console.SetStrapPulse(bpm);
        }

        public void SetValues(double? kph = null, double? incline = null, double? resistance = null,
            int? strapPulse = null, ConsoleState? mode = null)
        {
            _console.SetValues(kph, incline, resistance, strapPulse, mode);
        }

        //------------------------------------------------------------------------------
        public void OnDeviceDisconnected()
        {
            _console?.CleanUp();
        }

        //------------------------------------------------------------------------------
        //Callbacks from IConsoleCallback
        public void OnInitialized(Equipment.ConsoleInfo info)
        {
            // Only a console that was not loaded from cache is saved, keyed by the console's
            // unique string.
            if (!_console.FitProSys.IsFromCache)
            {
                Console.WriteLine("EquipmentConsole: Console was not from cache, saving cache.");
                CydaTorHelper.SaveConsole(new ConsoleCache
                {
                    UniqueId = _comm.GetUniqueConsoleString(),
                    Version = info.MasterLibraryVersion,
                    Build = info.MasterLibraryBuild,
                    FitproJson = _console.getCachedJsonString()
                });
            }
        }

        public void OnBasicInfoReceived(Equipment.ConsoleBasicInfo info)
        {

        }

        public void OnRecoveryInfoReceived(Equipment.ConsoleRecoveryInfo info)
        {

        }

        public void OnWorkoutReady()
        {

        }

        //------------------------------------------------------------------------------
        //Callbacks from IFitProConnectionProgress logic

        public void ProgressUpdate(double progress, DeviceId deviceJustLoaded)
        {
            // The lock keeps listener changes from colliding with the loop over the listeners.
            lock (_lock)
            {
                Console.WriteLine(string.Format("EquipmentConsole: In-depth search progress update at {0}, loaded device {1}", progress, deviceJustLoaded.Description));
                foreach (var cb in _connProgressListeners)
                {
                    cb?.OnProgressUpdate(progress);
                }
            }
        }

        public void InDepthStarted()
        {
            lock (_lock)
            {
                Console.WriteLine("EquipmentConsole: In-depth search started");
                _inDepthInProgress = true;
                foreach (var cb in _connProgressListeners)
                {
                    cb?.OnInDepthStarted();
                }
            }
        }

        public void InDepthFinished()
        {
            lock (_lock)
            {
                Console.WriteLine("EquipmentConsole: In-depth search finished");
                _inDepthInProgress = false;
                foreach (var cb in _connProgressListeners)
                {
                    cb?.OnInDepthFinished();
                }
            }
        }
    }

    /// <summary>
    /// Adapts an INewConsoleCallback to the library callback interface. Two wrappers are equal when
    /// they wrap the same callback, so it can be used in lookups.
    /// </summary>
    public class CydaTorCallbackAdapter : CydaTorCallback
    {
        private readonly INewConsoleCallback _ourCb;

        public CydaTorCallbackAdapter(INewConsoleCallback ourCb)
        {
            _ourCb = ourCb;
        }

        public override bool Equals(object obj)
        {
            var otherCb = obj as CydaTorCallbackAdapter;
            if (otherCb != null)
            {
                return _ourCb.Equals(otherCb._ourCb);
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return _ourCb.GetHashCode();
        }

        public void OnInitialized(ConsoleInfo info)
        {
            _ourCb.OnInitialized(info);
        }

        public void OnBasicInfoReceived(ConsoleBasicInfo info)
        {
            _ourCb.OnBasicInfoReceived(info);
        }

        public void OnRecoveryInfoReceived(ConsoleRecoveryInfo info)
        {
            _ourCb.OnRecoveryInfoReceived(info);
        }

        public void OnWorkoutReady()
        {
            _ourCb.OnWorkoutReady();
        }
    }

    public static class ExtensionMethods
    {
        /// <summary>
        /// Converts a hex string to a byte array, two characters per byte.
        /// </summary>
        /// <param name="hex">hex string</param>
        /// <returns></returns>
        public static byte[] HexToByteArray(this string hex)
        {
            // The input must have an even length: an odd trailing character makes Substring throw.
            // For example, "0aff" gives {0x0A, 0xFF}.
            return Enumerable.Range(0, hex.Length)
                                .Where(x => x % 2 == 0)
                                .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                                .ToArray();
        }
    }
}
