/*
 * A write/read test for a connected fitness console. DoTest fetches the console and registers this
 * class for console callbacks. Until the tests start, each init or basic-info callback calls
 * EnsureMachineIsRunning, which starts or resumes a workout. Once the console reports a running
 * state, it reads the limits, builds one command group per settable value (kph, incline,
 * resistance) and starts the tests. Each group writes a stepped value, compares it with a later
 * console reading, and repeats TestInterations times. The group is then reset to its default and
 * the next group begins. A summary with the write count and failures goes to the shared test
 * listener.
 */
using System;
using System.Collections.Generic;
using Equipment;
using DranoVo;

namespace BleConnectionManager
{
    public class ConsoleWriteReadTests: BleTests, INewConsoleCallback
    {
        private CydaTor _console;
		private MachineLimits _machineLimits;
		private BleConnectionWearable _connection;
        /// <summary>
        /// Each inner list is one test group whose commands are written together; SetupCommands
        /// puts one command in each group.
        /// </summary>
        private List<List<ITestCommand>> _commandLists;
		/// <summary>
		/// This is set when the tests start and cleared after the last group, so readings that
		/// arrive before or after the run are ignored.
		/// </summary>
		private Action<Dictionary<TestValueType, object>> _handleInfo;

		private List<string> _fails;

		/// <summary>
		/// This is the number of compared readings per group before moving to the next group.
		/// </summary>
		private const int TestInterations = 20;
		private int _testGroup = 0;
		/// <summary>
		/// This starts at 1 to count the first test write made in PerformTests; default-value
		/// resets are not counted.
		/// </summary>
		private int _totalWrites = 1;
		private int _testIndex = 0;

		/// <summary>
		/// This is false while the first reading after a write is still to be skipped.
		/// </summary>
		private bool _isInfoFromRead = false;
		/// <summary>
		/// This is true right after a reset to defaults, so that the reading it triggers is
		/// skipped.
		/// </summary>
		private bool _isFromResetVal = false;

		/// <summary>
		/// Once set, console callbacks stop trying to start the machine and feed readings to the
		/// test instead.
		/// </summary>
		private bool _haveTestsStarted = false;

		public ConsoleWriteReadTests(BleConnectionWearable connection, BleTests.IBleTestListener listener)
		{
			_connection = connection;
			_connection.ShowEquipmentInfo = false;
			BleTests.testListener = listener;
			_fails = new List<string>();
		}

        public void DoTest()
        {
			BleTests.testListener.HandleResponse("**Getting Console Info...**");
			_connection.GetConsole((console) =>
			{
				_console = console as CydaTor;
				_console.AddConsoleCallback(this);
				// When console info is already present, initialization is handled here rather than
				// waiting for a later callback.
				if(_console.GetConsoleInfo() != null)
                {
					OnInitialized(_console.GetConsoleInfo());
                }
			});
        }

        private void GetMachineLimits()
        {
            ConsoleInfo info = _console.GetConsoleInfo();

			_machineLimits = new MachineLimits()
            {
				Kph = info.CanSetKph,
				Incline = info.CanSetIncline,
				Resistance = info.CanSetResistance,

				//Constants
				MinKph = 1,
				MinResistance = 0,
            };

            // Only values the console can set get limits; MaxResistance is fixed at 100 here
            // rather than read from the console.
            if (info.CanSetResistance)
            {
				_machineLimits.MaxResistance = 100;
            }

            if (info.CanSetKph)
            {
				_machineLimits.MaxKph = info.MaxKph;
            }

            if (info.CanSetIncline)
            {
				_machineLimits.MinIncline = info.MinIncline;
				_machineLimits.MaxIncline = info.MaxIncline;
            }

			SetupCommands();
        }

        void SetupCommands()
        {
            _commandLists = new List<List<ITestCommand>>();
            if (_machineLimits.Kph)
            {
				_commandLists.Add(new List<ITestCommand>() 
				{
					new TestDoubleCommand(TestValueType.Kph, 1, _machineLimits.MinKph, _machineLimits.MaxKph)
				});

            }
			
            if (_machineLimits.Incline)
            {
				_commandLists.Add(new List<ITestCommand>()
				{
					new TestDoubleCommand(TestValueType.Incline, 0, _machineLimits.MinIncline, _machineLimits.MaxIncline)
				});
            }

			if (_machineLimits.Resistance)
            {
				_commandLists.Add(new List<ITestCommand>()
				{
					new TestDoubleCommand(TestValueType.Resistance, 0, _machineLimits.MinResistance, _machineLimits.MaxResistance)
				});
            }

			PerformTests();

        }

		/// <summary>
		/// The group's defaults are written first and then its first test value. Both writes happen
		/// back to back, so the reset flag and the read flag together skip two readings before the
		/// first comparison.
		/// </summary>
		private void PerformTests()
		{
			_haveTestsStarted = true;
			// With no group to test, the results are reported at once, with no writes.
			if (_commandLists.Count == 0)
			{
				_totalWrites = 0;
				FinishTests();
				return;
			}
			_handleInfo = HandleTestInfo;
			_isInfoFromRead = false;
			_isFromResetVal = true;

			SetValues(GetInitialValueCommands());
			SetValues(GetNextTestCommands());
		}

        private void SetValues(Tuple<TestValueType, object>[] commands)
        {
			double? resistance = GetValueIfAvailable(TestValueType.Resistance, commands);
			double? incline = GetValueIfAvailable(TestValueType.Incline, commands);
			double? kph = GetValueIfAvailable(TestValueType.Kph, commands);
			_console.SetValues(kph, incline, resistance);
        }

        /// <summary>
        /// The first tuple for the requested type wins. Its object must be a boxed double, or the
        /// cast throws. Types not in the commands come back null and are passed to the console as
        /// null.
        /// </summary>
        private double? GetValueIfAvailable(TestValueType cmd, Tuple<TestValueType, object>[] commands)
        {
            if(commands != null && commands.Length > 0)
            {
                foreach(var commandTuple in commands)
                {
                    if(commandTuple.Item1 == cmd)
                    {
						return (double)commandTuple.Item2;
                    }
                }
            }

			return null;
        }


        /// <summary>
        /// After a write, one reading is skipped and the next one is compared. A group's first
        /// comparison comes only after a second skip caused by the reset. Values are compared by
        /// their string forms, so 5 and 5.0 as doubles both print "5" and match.
        /// </summary>
        private void HandleTestInfo(Dictionary<TestValueType, object> info)
        {
			if(_isFromResetVal)
            {
				_isFromResetVal = false;
				return;
            }

			if(!_isInfoFromRead)
            {
				_isInfoFromRead = true;
				return;
            }

			string logInfo = "**WRITE/READ TESTS**";
			var expectedValues = GetExpectedTestValues();
			foreach(var readTuple in info)
			{
                foreach(var expectedTuple in expectedValues)
                {
                    if(readTuple.Key == expectedTuple.Item1)
                    {
						logInfo += "\n\n* " + readTuple.Key.ToString() + " Value Written: " + expectedTuple.Item2;
						logInfo += "\n* " + readTuple.Key.ToString() + " Value Read: " + readTuple.Value;
                        if(!readTuple.Value.ToString().Equals(expectedTuple.Item2.ToString()))
                        {
							_fails.Add(readTuple.Key.ToString() + " - Written: " + expectedTuple.Item2 + " Read: " + readTuple.Value);
                        }
                    }

                }
			}

			BleTests.testListener.HandleResponse(logInfo);

			_testIndex++;

            // The defaults written here are for the group just finished, because _testGroup is
            // incremented afterwards.
            if(_testIndex >= TestInterations)
            {
				_isFromResetVal = true;
				_isInfoFromRead = false;
				_testIndex = 0;
				SetValues(GetInitialValueCommands());
				_testGroup++;
                if(_testGroup >= _commandLists.Count)
                {
					_handleInfo = null;
					FinishTests();
					return;
                }

            }

			// If a group remains, its first value is written at once. The reset flag is still set,
			// so the reading from the reset is skipped as well.
			_isInfoFromRead = false;
			_totalWrites++;
			SetValues(GetNextTestCommands());

        }

		private Tuple<TestValueType, object>[] GetNextTestCommands()
        {
			var tupleList = new List<Tuple<TestValueType, object>>();
            // Each call advances every command in the current group. GetExpectedTestValues later
            // reads those same current values back without advancing them.
            foreach(var commands in _commandLists[_testGroup])
            {
				var value = commands.GetNextValue();
				tupleList.Add(new Tuple<TestValueType, object>(commands.Cmd, value));
            }
			return tupleList.ToArray();
        }

        private List<Tuple<TestValueType, object>> GetExpectedTestValues()
        {
			var tupleList = new List<Tuple<TestValueType, object>>();
            foreach (var commands in _commandLists[_testGroup])
            {
                var value = commands.GetValue();
                tupleList.Add(new Tuple<TestValueType, object>(commands.Cmd, value));
            }
            return tupleList;
        }

		private TestValueType[] GetReadCommands()
		{
			var expectedValues = GetExpectedTestValues();
			var readCommands = new TestValueType[expectedValues.Count];
			for (int i = 0; i < expectedValues.Count; i++)
			{
				readCommands[i] = expectedValues[i].Item1;
			}

			return readCommands;
		}

		private Tuple<TestValueType, object>[] GetInitialValueCommands()
		{
			var tupleList = new List<Tuple<TestValueType, object>>();
			foreach (var commands in _commandLists[_testGroup])
			{
				tupleList.Add(new Tuple<TestValueType, object>(commands.Cmd, commands.GetDefaultValue()));
			}

			return tupleList.ToArray();
		}

		private void FinishTests()
        {
			string logInfo = "### WRITE/READ TEST RESULTS";
			logInfo += "\n\nNumber of writes: " + _totalWrites;
			logInfo += "\n\nNumber of failures: " + _fails.Count;
			logInfo += "\n\nFailure Logs:\n";

            foreach(var failString in _fails)
            {
				logInfo += "\n* " + failString;
            }

			BleTests.testListener.HandleResponse(logInfo);
        }

		private void EnsureMachineIsRunning()
        {
            if(_console != null)
            {
				var lastInfo = _console.GetLastInfo();
                if(lastInfo != null)
                {
					var state = lastInfo.CurrentState;
                    
                    // ProgramReady starts a workout at 2 kph and 0 incline. BeltStopped resumes
                    // it. The running states begin the tests. In any other state nothing happens
                    // until a later basic-info callback tries again.
                    switch(state)
                    {
						case ConsoleState.ProgramReady:
							_console.StartWorkout(2, 0);
							break;
						case ConsoleState.BeltStopped:
							_console.ResumeWorkout();
							break;
						case ConsoleState.StandardWorkout:
						case ConsoleState.WarmUp:
						case ConsoleState.CoolDown:
							GetMachineLimits();
							break;
                        
                    }
                }
            }

        }

        public void OnInitialized(ConsoleInfo info)
        {
			if(!_haveTestsStarted)
			{
				EnsureMachineIsRunning();
			}
        }

        public void OnBasicInfoReceived(ConsoleBasicInfo info)
        {
			if(!_haveTestsStarted)
            {
				EnsureMachineIsRunning();
            }
			else
			{
				var infoChanges = new Dictionary<TestValueType, object>();
				// Only values the console reported (not within 0.1 of the unset default) are
				// forwarded as test readings.
				if (!ValueUtil.IsDefaultValue(info.Kph, 0.1))
				{
					infoChanges.Add(TestValueType.Kph, info.Kph);
				}

				if (!ValueUtil.IsDefaultValue(info.Resistance, 0.1))
				{
					infoChanges.Add(TestValueType.Resistance, info.Resistance);
				}

				if (!ValueUtil.IsDefaultValue(info.Grade, 0.1))
				{
					infoChanges.Add(TestValueType.Incline, info.Grade);
				}

				if (infoChanges.Count > 0)
				{
					_handleInfo?.Invoke(infoChanges);
				}
			}
        }

        public void OnRecoveryInfoReceived(ConsoleRecoveryInfo info)
        {
            
        }

        public void OnWorkoutReady()
        {
            
        }

        public void OnWorkoutRunning()
        {
            
        }

        public void OnWarmUpStarted()
        {
            
        }

		public void OnCoolDownStarted()
        {
            
        }

        public void OnSafetyKeyRemoved()
        {
            
        }

        public void OnWorkoutPaused()
        {
            
        }

        public void OnWorkoutStopped()
        {
            
        }

		public override void OnEquipmentInfoReceived(EquipmentInfo info)
		{
			
		}
    }

    /// <summary>
    /// A numeric test value that steps through a range. The default stepping can be replaced by a
    /// function that takes the current value, min and max.
    /// </summary>
    public class TestDoubleCommand : ITestCommand
    {
		public TestValueType Cmd { get; set; }
		private double _initialValue;
		private double _minValue;
		private double _maxValue;
		Func<double, double, double, double> _nextValFunc;

		private double _currentValue;

		public TestDoubleCommand(TestValueType cmd, double initialValue, double minValue, double maxValue, Func<double, double, double, double> nextValFunc = null)
        {
			Cmd = cmd;
			_initialValue = initialValue;
			_minValue = minValue;
			_maxValue = maxValue;
			_currentValue = initialValue;
			_nextValFunc = nextValFunc;
        }

        public object GetDefaultValue()
        {
			return _initialValue;
        }

        public object GetValue()
        {
			return _currentValue;
        }

        public object GetNextValue()
        {
            if(_nextValFunc != null)
            {
				_currentValue = _nextValFunc(_currentValue, _minValue, _maxValue);
            }
            else
            {
				_currentValue = DefaultNextValue(_currentValue, _minValue, _maxValue);
            }
			return _currentValue;
        }

        /// <summary>
        /// The value adds 1, wraps modulo max, and is raised to min if it falls below. With min 1
        /// and max 20, the value 19 becomes 20 % 20 = 0, which is then raised to 1. With min -3 and
        /// max 15, the value 14 becomes 0.
        /// </summary>
        private double DefaultNextValue(double current, double min, double max)
        {
			current += 1;
			current = current % max;
			current = current < min ? min : current;
			return current;
        }

    }

    /// <summary>
    /// This holds flags for which values can be set and the ranges used to build the test commands.
    /// </summary>
    public class MachineLimits
    {
		public bool Kph { get; set; }
		public bool Incline { get; set; }
		public bool Resistance { get; set; }
		public double MinKph { get; set; }
		public double MaxKph { get; set; }
		public double MinIncline { get; set; }
		public double MaxIncline { get; set; }
		public double MinResistance { get; set; }
		public double MaxResistance { get; set; }
    }
}
