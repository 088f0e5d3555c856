using System;
using System.Linq;
using System.Threading;

namespace BleConnectionManager
{       
    /// <summary>
    /// Runs GetTime repeatedly and folds each reply into Results. Each reply schedules the next
    /// request, a 5 second silence ends the run, and the run also ends after NUM_ITERATIONS replies
    /// or a disconnect.
    /// </summary>
    public class TimeStressTest : BleTests
    {
		private const int NUM_ITERATIONS = 100;
        private BleConnectionWearable Connection;
        private int NumberOfGetTimes;
        private double TotalDelay;
        private Int32 TotalYear;
        private Int32 TotalMonth;
        private Int32 TotalDay;
        private Thread Timeout;
        private bool IsTimedOut;
        private TimeStressTestResults Results;
		
		public TimeStressTest(BleConnectionWearable connection, IBleTestListener listener)
        {
            Connection = connection;
			// Registers itself as a wearable listener, so OnTimeReceived below receives the
			// replies instead of the shared wearableListener's handler.
			Connection.AddListener (this);
			testListener = listener;
            Results = new TimeStressTestResults();
		}

        /// <summary>
        /// Only one watchdog thread may be live at a time. Aborting the previous one keeps an old
        /// countdown from marking a later request as timed out.
        /// </summary>
        private void StartTimeout()
        {
            // Stop any existing timeout
            if (Timeout != null)
            {
                // Thread.Abort raises ThreadAbortException inside the sleeping thread, and the
                // catch below swallows it.
                Timeout.Abort();
            }
            // Start a new timeout
            Timeout = new Thread(() =>
            {
                try
                {
                    // A request is considered lost after 5 seconds without a reply. Reaching
                    // IsTimedOut then makes the DoTest call below take the reporting branch.
                    Thread.Sleep(5000);
                    // Process timeout
                    IsTimedOut = true;
                    DoTest();
                }
                catch (ThreadAbortException)
                {
                    // Do nothing, this is processed as a result
                }
            });
            Timeout.Start();
        }

        /// <summary>
        /// Either sends the next time request and arms the watchdog, or, once the run is over,
        /// computes averages and reports them. This can be called from the watchdog thread or the
        /// 50 ms scheduling thread.
        /// </summary>
        public void DoTest() 
        {
            if (Connection.IsConnected && NumberOfGetTimes < NUM_ITERATIONS && ! IsTimedOut)
            {
                // Send another time request if appropriate
                Connection.GetTime();
                // The watchdog is armed after the request goes out, so every outstanding request
                // has its own 5 second window.
                StartTimeout();
            }
            else
            {
                // Otherwise determine the results and present them
                Results.AvgDelay = TotalDelay / NumberOfGetTimes;
                // The casts to double keep the fractional part. For example, days summing to 45
                // over 2 replies average 22.5, not 22.
                Results.AvgDay = (double)TotalDay / NumberOfGetTimes;
                Results.AvgMonth = (double)TotalMonth / NumberOfGetTimes;
                Results.AvgYear = (double)TotalYear / NumberOfGetTimes;
                Results.NumberOfGetTimes = NumberOfGetTimes;
                // The timeout check comes first, so a timeout is reported even when the band also
                // disconnected.
                if (IsTimedOut)
                {
                    Results.Notes.Add("Communication timed out\n");
                }
                else if (NumberOfGetTimes < NUM_ITERATIONS)
                {
                    Results.Notes.Add("Band disconnected early\n");
                }
                // The empty output string leaves the listener to present the figures from Results.
                testListener.HandleResponse("", Results.AvgDelay, Results.NumPacketsSent, Results.NumPacketsReturned, Results);
                // Remove listener after a delay, so any subsequent time responses aren't mishandled
                new Thread(() =>
                {
                    // Waits 50 ms before unregistering, so a late time reply still reaches this
                    // object rather than another handler.
                    Thread.Sleep(50);
                    Connection.RemoveListener(this);
                }).Start();
            }
        }
       
        /// <summary>
        /// Runs once per time reply. It stops the watchdog, updates the min, max and running
        /// totals, and then queues the next request.
        /// </summary>
        public override void OnTimeReceived(WearableTime time) 
        {
            NumberOfGetTimes++;
            // Stops the countdown for the request that just answered, so it cannot fire while the
            // next request is being scheduled.
            Timeout.Abort();
            Results.Times.Add(time);
                double delay = time.delay;
                // Min and max start from whatever Results initialises them to. The first reply
                // only replaces them if it is smaller or larger than those starting values.
                Results.MinDelay = delay < Results.MinDelay ? delay : Results.MinDelay;
                Results.MaxDelay = delay > Results.MaxDelay ? delay : Results.MaxDelay;
                TotalDelay += delay;
                Int32 year = time.year;
                Results.MinYear = year < Results.MinYear ? year : Results.MinYear;
                Results.MaxYear = year > Results.MaxYear ? year : Results.MaxYear;
                TotalYear += year;
                Int32 month = time.month;
                Results.MinMonth = month < Results.MinMonth ? month : Results.MinMonth;
                Results.MaxMonth = month > Results.MaxMonth ? month : Results.MaxMonth;
                TotalMonth += month;
                Int32 day = time.day;
                Results.MinDay = day < Results.MinDay ? day : Results.MinDay;
                Results.MaxDay = day > Results.MaxDay ? day : Results.MaxDay;
                TotalDay += day;
                // Packet counts are added up across all replies, so the report shows totals for
                // the whole run.
                Results.NumPacketsReturned += time.numPacketsReturned;
                Results.NumPacketsSent += time.numPacketsSent;
                // Counts replies whose date reads year 2000, month 0, day 0. Month and day of 0
                // are outside the normal calendar ranges.
                if (year == 2000 && month == 0 && day == 0)
                {
                    Results.NumDateAllZero++;
                }
            // Schedule next time in a new thread, for a small delay
            new Thread(() =>
            {
                // The short pause before the next request spaces out the traffic. It also moves
                // the work off the thread that delivered this reply.
                Thread.Sleep(50);
                DoTest();
            }).Start();
        }
    }	
	
    /// <summary>
    /// A single shared listener handles every wearable and shoe test. Each On...Received method
    /// formats the reply and hands it to the static testListener.
    /// </summary>
    public class BleTests : IWearableListener, IShoeListener {
       		
		public class BleTest {
			public string name;
			public Action<BleConnectionWearable> testMethod;
			public BleTest(string name, Action<BleConnectionWearable> testMethod) {
				this.name = name;
				this.testMethod = testMethod;
			}
			public override string ToString() {
				return name;
			}
		}
		
		/// <summary>
		/// These fields are static and shared by all tests, so running two tests at once makes them
		/// share the same listener and state.
		/// </summary>
		static public IBleTestListener testListener;
		static public BleTests wearableListener = new BleTests();
        /// <summary>
        /// LinkedTest and the stored connection drive a chain of steps: set time, then show a
        /// popup, then read the version. See DatePopupVersionTest.
        /// </summary>
        private static Boolean LinkedTest = false;
        private static BleConnectionWearable BleConnectionWearable = null;
        public interface IBleTestListener {
			void HandleResponse(string output);
			void HandleResponse(string output, double delay, int numPacketsSent, int numPacketsReturned);
            void HandleResponse(string output, double delay, int numPacketsSent, int numPacketsReturned, WearableBaseData dataObj);
            void OnAccelerometerStream(Byte[] bytes);
            void OnProgessUpdate(int packet, int runningTotal);
		}
		
		/// <summary>
		/// This list defines the tests offered, in this order. Test methods missing from it can
		/// still be called directly.
		/// </summary>
		static public BleTest[] tests = new BleTest[] {
			new BleTest("Read Index", TestReadIndex),
			new BleTest("Read Version", TestReadVersion),
			new BleTest("Read Time", TestReadTime),
            new BleTest("Time Stress Test", TimeStressTest),
			new BleTest("Write Time", TestWriteTime),
			new BleTest("Read User", TestReadUser),
			new BleTest("Write User", TestWriteUser),
			new BleTest("Read Goal", TestReadGoal),
			new BleTest("Write Goal", TestWriteGoal),
			new BleTest("Read System", TestReadSystem),
			new BleTest("Write System", TestWriteSystem),
			new BleTest("Read CurrentTotals", TestReadCurrentTotals),
			new BleTest("Read OffsetTotals", TestReadOffsetTotals),
			new BleTest("Write OffsetTotals", TestWriteOffsetTotals),
			new BleTest("Test Popup Message", TestPopupMessage),
			new BleTest("Read Messages", TestReadMessages),								
			new BleTest("WriteMessages", TestWriteMessages),	
			new BleTest("Read Sunday", TestReadSunday),			
			new BleTest("Read Monday", TestReadMonday),			
			new BleTest("Read Tuesday", TestReadTuesday),			
			new BleTest("Read Wednesday", TestReadWednesday),			
			new BleTest("Read Thursday", TestReadThursday),			
			new BleTest("Read Friday", TestReadFriday),			
			new BleTest("Read Saturday", TestReadSaturday),		
			new BleTest("Read ALL Daily", TestReadAllDaily),		
			new BleTest("Read ALL Hours", TestReadAllHours),		
		};
		
		/// <summary>
		/// Every Enable...Streaming method first runs CleanupShoes, which stops the previous stream
		/// and unregisters. Only then does it set the new listen type, so only one stream is
		/// reported at a time.
		/// </summary>
		public static void EnableAccelerometerStreaming(BleConnectionWearable connection)
		{
            BleConnectionWearable = connection;
            CleanupShoes();
            shoeListenType = ShoeListenType.Accel;
			(connection as BleConnectionShoe).AddListener(wearableListener);
			// If streaming could not be enabled, services are discovered again. This call does not
			// retry streaming itself.
			if (!connection.EnableAccelerometerStreaming(true))
			{
				connection.DiscoverServices();
			}
		}
		
		/// <summary>
		/// Sets the stored connection first, because CleanupShoes acts on that static field and not
		/// on a parameter.
		/// </summary>
		public static void DisableAccelerometerStreaming(BleConnectionWearable connection)
		{
            BleConnectionWearable = connection;
            CleanupShoes();
		}

        public static void EnableSingleShoeStreaming(BleConnectionWearable connection)
        {
            BleConnectionWearable = connection;
            CleanupShoes();
            shoeListenType = ShoeListenType.Single;
            (connection as BleConnectionShoe).AddListener(wearableListener);
            (connection as BleConnectionShoe).TurnOnSingleShoeDataStream();
        }

        public static void EnableShoePair1Streaming(BleConnectionWearable connection)
        {
            BleConnectionWearable = connection;
            CleanupShoes();
            shoeListenType = ShoeListenType.Pair1;
            (connection as BleConnectionShoe).AddListener(wearableListener);
            (connection as BleConnectionShoe).TurnOnDataStream();
        }

        public static void EnableShoePair2Streaming(BleConnectionWearable connection)
        {
            BleConnectionWearable = connection;
            CleanupShoes();
            shoeListenType = ShoeListenType.Pair2;
            (connection as BleConnectionShoe).AddListener(wearableListener);
            (connection as BleConnectionShoe).TurnOnDataStream();
        }

        /// <summary>
        /// Starts the linked test. OnTimeReceived answers the SetTime reply by sending a popup,
        /// OnPopupReceived answers that by requesting the version, and OnVersionReceived reports
        /// the result and clears the chain state.
        /// </summary>
        public static void DatePopupVersionTest(BleConnectionWearable connection) 
		{
            connection.AddListener(wearableListener);
            LinkedTest = true;
            BleConnectionWearable = connection;
            BleConnectionWearable.SetTime(WearableTime.FromDateTime(DateTime.Now));
		}

        public static void TestReadIndex(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetIndex ();
		}
		
		public static void TestReadVersion(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetVersion ();
		}
		
		public static void TestReadWorkouts(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetWorkouts ();
		}

        public static void TestReadShoeWorkout(BleConnectionWearable connection)
        {
            connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
            connection.GetShoeWorkout();
        }

        public static void TestReadTime(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetTime ();
		}
		
		public static void TestReadUser(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetUser ();
		}
		
		public static void TestReadGoal(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetGoal ();
		}
		
		public static void TestReadBatteryLevel(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetBatteryLevel ();
		}
		
		public static void TestReadCurrentTotals(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetCurrentTotals ();
		}
		
		public static void TestReadOffsetTotals(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetOffsetTotals ();
		}
		
		public static void TestReadSleep(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetSleep ();
		}
        
		/// <summary>
		/// Each run creates a fresh TimeStressTest with its own counters and results.
		/// </summary>
		public static void TimeStressTest(BleConnectionWearable connection) {
			new TimeStressTest(connection, testListener).DoTest();
		}
		
		static EquipmentBasicInfoStressTest equipmentBasicInfoStressTest = null;
		public static void EquipmentBasicInfoStressTest(BleConnectionWearable connection) {
			// ShowEquipmentInfo is set before the stress test starts.
			connection.ShowEquipmentInfo = true;
			equipmentBasicInfoStressTest = new EquipmentBasicInfoStressTest(connection, testListener);
			equipmentBasicInfoStressTest.DoTest();
		}
		
		/// <summary>
		/// Does nothing if the stress test was never started.
		/// </summary>
		public static void StopEquipmentBasicInfoStressTest() {
			if (equipmentBasicInfoStressTest != null){
				equipmentBasicInfoStressTest.StopTest();
			}
		}
		
		public static void ConsoleWriteTest(BleConnectionWearable connection) {
			new ConsoleWriteReadTests(connection, testListener).DoTest();
		}
		
		
		/******* WRITE TESTS BELOW HERE ********/
		
		public static void TestWriteTime(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			WearableTime time = WearableTime.FromDateTime(DateTime.Now);
			connection.SetTime(time);
		}

        public static void TestWriteUser(BleConnectionWearable connection) {
            connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			WearableUser user = new WearableUser();
			// Random profile values: stride 50–149 cm, weight 40.0–119.9 kg in tenths, height
			// 150–229 cm, age 10–69.
			user.strideCm = new System.Random().Next(100) + 50;
			user.weightKgTenths = new System.Random().Next(800) + 400;
			user.heightCm = new System.Random().Next(80) + 150;
			user.isMale = new System.Random().Next(2) == 0;
			user.age = new System.Random().Next(60) + 10;
			connection.SetUser (user);
		}
		
		public static void TestReadSystem(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetSystem ();
		}
		
		public static void TestWriteGoal(BleConnectionWearable connection) {
			System.Random rand = new System.Random();
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			WearableGoal goal = new WearableGoal();
			// Next(3000)*3 gives a multiple of 3, so the three sub-goals below add up exactly to
			// goalSteps. The range is 5000 to 13997.
			goal.goalSteps = new System.Random().Next(3000) * 3 + 5000;
			goal.goalStepsWalk = goal.goalStepsRun = goal.goalStepsCycle = goal.goalSteps / 3;
			goal.goalDistanceMeters = new System.Random().Next(9000) + 1000;
			goal.goalCaloriesConsumed = new System.Random().Next(1000) + 1500;
			goal.goalCaloriesBurned = new System.Random().Next(1000) + 1500;
			goal.moveTimeMinutes = new System.Random().Next(50) + 5;
			goal.moveAlertStartHour = rand.Next(15); // Between 12 am and 3 pm
			goal.moveAlertStartMinute = rand.Next(60);
			// Start hour 0–14 plus 1–8 gives an end hour of 1–22, so it never passes 23.
			goal.moveAlertEndHour = goal.moveAlertStartHour + rand.Next(8) + 1; // 1 to 8 hours later
			goal.moveAlertEndMinute = rand.Next(60);
			connection.SetGoal(goal);
		}

        public static void TestWriteSystem(BleConnectionWearable connection)
        {
            System.Random rand = new System.Random();
            connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
            WearableSystem system = new WearableSystem();
            // UiMode ranges over 0–65535, and Language over any byte value.
            system.UiMode = rand.Next(256 * 256);
            system.Is12Hour = rand.Next() % 2 == 0;
            system.Language = (byte)rand.Next(256);
            system.IsBuzzerEnabled = rand.Next() % 2 == 0;
            system.IsVibratorEnabled = rand.Next() % 2 == 0;
            system.IsMetric = rand.Next(2) == 0;
            connection.SetSystem(system);
        }

        public static void TestWriteOffsetTotals(BleConnectionWearable connection)
        {
            System.Random rand = new System.Random();
            connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
            WearableOffsetTotals offsetTotals = new WearableOffsetTotals();
            // Offsets can be negative, for example calories range from -100 to 899.
            offsetTotals.caloriesConsumed = rand.Next(1000) - 100;
            offsetTotals.caloriesBurned = rand.Next(1000) - 100;
            // Next(2500)*4-1000 is a multiple of 4, ranging from -1000 to 8996, so splitting it
            // into the four steps fields divides exactly.
            offsetTotals.stepsTotal = rand.Next(2500) * 4 - 1000;
            offsetTotals.stepsRun = offsetTotals.stepsWalk = offsetTotals.stepsTotal / 4;
            offsetTotals.stepsCycle = offsetTotals.stepsOther = offsetTotals.stepsRun;
            // This is always even, from -1000 to 8998, so walk plus run equals the total.
            offsetTotals.distanceMetersTotal = rand.Next(5000) * 2 - 1000;
            offsetTotals.distanceMetersWalk = offsetTotals.distanceMetersRun = offsetTotals.distanceMetersTotal / 2;
            offsetTotals.heartRateBpm = rand.Next(150) + 50;
            connection.SetOffsetTotals(offsetTotals);
        }

        /// <summary>
        /// Builds a string of random lowercase letters a–z. A length of 0 returns an empty string.
        /// </summary>
        private static String RandomString(int length)
        {
            System.Random rand = new System.Random();
            String result = "";
            for (int i = 0; i < length; i++)
            {
                // 'z'-'a'+1 is 26, so Next returns 0–25 and every letter stays within a–z.
                char ch = (char)('a' + rand.Next('z' - 'a' + 1));
                result += ch;
            }
            return result;
        }

        /// <summary>
        /// No listener is added here, so the popup reply reaches wearableListener only if an
        /// earlier test registered it.
        /// </summary>
        public static void TestPopupMessage(BleConnectionWearable connection) 
		{
			System.Random rand = new System.Random();
            WearablePopup popup = new WearablePopup();
			popup.Message = RandomString(5 + rand.Next (30));
            connection.SetPopup(popup);
		}

		public static void TestReadMessages(BleConnectionWearable connection)
		{
            connection.AddListener(wearableListener);
            connection.GetMessages();
		}
		
		/// <summary>
		/// This method is private but still listed in tests through the method group. From 0 to 4
		/// messages are sent, so an empty message set is possible.
		/// </summary>
		private static void TestWriteMessages(BleConnectionWearable connection) {
			System.Random rand = new System.Random();
			WearableMessages messages = new WearableMessages();
			// pick a random number of messages
			int numMessages = rand.Next(5);
			for (int i = 0; i < numMessages; i++) {
				WearableMessages.Message msg = new WearableMessages.Message();
				// The day mask ranges from 0 to 112 (7*16).
				msg.DayMask = (byte) rand.Next (7 * 16 + 1);
				msg.Hour = rand.Next(24);
				msg.Minute = rand.Next (60);
				msg.Text = RandomString(5 + rand.Next (30));
				messages.AddMessage (msg);
			}
			connection.SetMessages (messages);
		}

        public static void TestReadSunday(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetDailyOneDay(WearableDay.Sunday);
		}
		
        public static void TestReadMonday(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetDailyOneDay(WearableDay.Monday);
		}
		
        public static void TestReadTuesday(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetDailyOneDay(WearableDay.Tuesday);
		}
		
        public static void TestReadWednesday(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetDailyOneDay(WearableDay.Wednesday);
		}
		
        public static void TestReadThursday(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetDailyOneDay(WearableDay.Thursday);
		}
		
        public static void TestReadFriday(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetDailyOneDay(WearableDay.Friday);
		}
		
        public static void TestReadSaturday(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetDailyOneDay(WearableDay.Saturday);
		}
		
        public static void TestReadAllDaily(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetDailyAll ();
		}
		
		public static void TestGetConsole(BleConnectionWearable connection) {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			// Passes null to GetConsole.
			connection.GetConsole (null);
		}

        public static void TestReadAllHours(BleConnectionWearable connection)
        {
            connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
            connection.GetHourAll();
        }

        public static void TestReadSundayHours(BleConnectionWearable connection)
        {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetHourForDay (WearableDay.Sunday);
		}
		
        public static void TestReadMondayHours(BleConnectionWearable connection)
        {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetHourForDay (WearableDay.Monday);
		}
		
        public static void TestReadTuesdayHours(BleConnectionWearable connection)
        {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetHourForDay (WearableDay.Tuesday);
		}
		
        public static void TestReadWednesdayHours(BleConnectionWearable connection)
        {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetHourForDay (WearableDay.Wednesday);
		}
		
        public static void TestReadThursdayHours(BleConnectionWearable connection)
        {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetHourForDay (WearableDay.Thursday);
		}
		
        public static void TestReadFridayHours(BleConnectionWearable connection)
        {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetHourForDay (WearableDay.Friday);
		}
		
        public static void TestReadSaturdayHours(BleConnectionWearable connection)
        {
			connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
			connection.GetHourForDay (WearableDay.Saturday);
		}

        public static void TestReadAllHeartRate(BleConnectionWearable connection)
        {
            connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
            connection.GetHeartRateAll();
        }

        public static void TestReadSundayHeartRate(BleConnectionWearable connection)
        {
            connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
            connection.GetHeartRateForDay(WearableDay.Sunday);
        }

        public static void TestReadMondayHeartRate(BleConnectionWearable connection)
        {
            connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
            connection.GetHeartRateForDay(WearableDay.Monday);
        }

        public static void TestReadTuesdayHeartRate(BleConnectionWearable connection)
        {
            connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
            connection.GetHeartRateForDay(WearableDay.Tuesday);
        }

        public static void TestReadWednesdayHeartRate(BleConnectionWearable connection)
        {
            connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
            connection.GetHeartRateForDay(WearableDay.Wednesday);
        }

        public static void TestReadThursdayHeartRate(BleConnectionWearable connection)
        {
            connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
            connection.GetHeartRateForDay(WearableDay.Thursday);
        }

        public static void TestReadFridayHeartRate(BleConnectionWearable connection)
        {
            connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
            connection.GetHeartRateForDay(WearableDay.Friday);
        }

        public static void TestReadSaturdayHeartRate(BleConnectionWearable connection)
        {
            connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
            connection.GetHeartRateForDay(WearableDay.Saturday);
        }

        public static void GetDebugData(BleConnectionWearable connection)
        {
            connection.AddListener(wearableListener); // It's okay to add a listener multi times; repeats will be ignored
            connection.GetDebugFile();
        }

		/************* TEST HANDLER METHODS BELOW HERE *************/
		
		#region OnReceive
		/*
		 * Setup OnReceive methods
		 */
		public void OnIndexReceived(WearableIndex index) {
			if (testListener != null) {
				testListener.HandleResponse(index.FormattedString(), index.delay, index.numPacketsSent, index.numPacketsReturned, index);
			}
		}
		
		/// <summary>
		/// Virtual so TimeStressTest can take over time replies. In the linked test, a reply
		/// triggers a popup instead of a report, unless the connection has been cleared.
		/// </summary>
		public virtual void OnTimeReceived(WearableTime time) {
            if (!LinkedTest)
            {                
			    testListener.HandleResponse ("Time is " + time.FormattedString (), time.delay, time.numPacketsSent, time.numPacketsReturned, time);
            }
            else
            {
                if (BleConnectionWearable != null)
                {
                    WearablePopup popup = new WearablePopup();
                    popup.Type = 100;
                    popup.Message = "Test";
                    BleConnectionWearable.SetPopup(popup);
                }
                else
                {
                    // With no stored connection, the chain cannot continue, so the linked mode is
                    // reset and the time is reported normally.
                    LinkedTest = false;
                    testListener.HandleResponse("Time is " + time.FormattedString(), time.delay, time.numPacketsSent, time.numPacketsReturned, time);
                }
            }
		}
		
		public void OnUserReceived(WearableUser user) {
			testListener.HandleResponse("User stride (cm) is " + user.strideCm + ", weight (kg 0.1) is " + user.weightKgTenths + ", height cm is " + user.heightCm + ", gender is " + ( user.isMale ? "male" : "female") + ", age is " + user.age, user.delay, user.numPacketsSent, user.numPacketsReturned, user);
		}
		
		public void OnGoalReceived(WearableGoal goal) {
			testListener.HandleResponse ("Goal steps is " + goal.goalSteps + ", goal distance (m) is " + goal.goalDistanceMeters + ", goal calories is " + goal.goalCaloriesBurned, goal.delay, goal.numPacketsSent, goal.numPacketsReturned, goal);
		}
		
		public virtual void OnSystemReceived(WearableSystem system) {
            testListener.HandleResponse(system.FormattedString(), system.delay, system.numPacketsSent, system.numPacketsReturned, system);
		}

        public virtual void OnWatchCalibrationReceived(WearableWatchCalibrate calibration)
        {
            testListener.HandleResponse(calibration.FormattedString(), calibration.delay, calibration.numPacketsSent, calibration.numPacketsReturned, calibration);
        }

        public void OnCurrentTotalsReceived(WearableCurrentTotals currentTotals) {
			string output = "Current totals: " + TotalsOutput(currentTotals);
			testListener.HandleResponse (output, currentTotals.delay, currentTotals.numPacketsSent, currentTotals.numPacketsReturned, currentTotals);
		}
		
		public void OnOffsetTotalsReceived(WearableOffsetTotals offsetTotals) {
			string output = "Offset totals: " + TotalsOutput (offsetTotals);
			testListener.HandleResponse (output, offsetTotals.delay, offsetTotals.numPacketsSent, offsetTotals.numPacketsReturned, offsetTotals);
		}
		
		private string TotalsOutput(WearableTotals totals) {
			return totals.caloriesConsumed + " cals in, " + totals.caloriesBurned + " cals out, " + totals.stepsTotal + " steps total, " + totals.stepsWalk + " steps walk, " + totals.stepsRun + " steps run, " + totals.stepsCycle + " steps cycle, " + totals.stepsOther + " steps other, " + totals.distanceMetersTotal + " dist m total, " + totals.distanceMetersWalk +" dist m walk, " + totals.distanceMetersRun + " dist m run, " + totals.heartRateBpm + " heart rate";
		}
		
		public void OnVersionReceived(WearableVersion version) {
            string output = string.Format("CSEM {0}, ICON {1}, ACT2 {2}", version.csemLibraryVersion, version.iconLibraryVersion, version.act2ReleaseVersion);
            testListener.HandleResponse(output, version.delay, version.numPacketsSent, version.numPacketsReturned, version);
            // The version reply is the final step of the linked test, so both chain fields are
            // cleared. This also happens when the version was read on its own.
            LinkedTest = false;
            BleConnectionWearable = null;
        }
		
        public void OnDailyOneDayReceived(WearableDay day) {
			string output = "Day " + day.weekday + "mm/dd" + day.month + "/" + day.day + TotalsOutput(day);
			testListener.HandleResponse(output, day.delay, day.numPacketsSent, day.numPacketsReturned, day);
		}
		
        public void OnDailyAllReceived(WearableDailyDays dailyDays) {
			// Only the first day is summarised in the text, while the whole set goes to the
			// listener. An empty days array throws here.
			WearableDay day = dailyDays.days [0];
			string output = "Day " + day.weekday + "mm/dd" + day.month + "/" + day.day + TotalsOutput(day);
			testListener.HandleResponse("ALL " + output, day.delay, day.numPacketsSent, day.numPacketsReturned, dailyDays);
		}

        public void OnHoursReceived(WearableHours hours) {
            // As with daily data, only the first hour is summarised, and an empty list throws.
            WearableHour hour = hours.hours [0];
			string output = "mm/dd/yyyy" + hours.month + "/" + hours.day + "/" + hours.year + TotalsOutput(hour);
			testListener.HandleResponse("ALL HOURS " + output, hour.delay, hour.numPacketsSent, hour.numPacketsReturned, hours);
		}
		
		public void OnMessagesReceived(WearableMessages messages) {
			testListener.HandleResponse("", messages.delay, messages.numPacketsSent, messages.numPacketsReturned, messages);
        }

        public void OnSleepsReceived(WearableSleeps sleeps) {
			testListener.HandleResponse("", sleeps.delay, sleeps.numPacketsSent, sleeps.numPacketsReturned, sleeps);
        }
		
		public void OnWorkoutReceived(WearableWorkout workout)
        {
			testListener.HandleResponse("Workout received", workout.delay, workout.numPacketsSent, workout.numPacketsReturned, workout);
		}

        public void OnShoeWorkoutReceived(ShoeWorkout workout)
        {
            testListener.HandleResponse("Workout received", workout.delay, workout.numPacketsSent, workout.numPacketsReturned, workout);
        }

        public void OnPopupReceived(WearablePopup popup) {
            if (!LinkedTest)
            {
                testListener.HandleResponse("", popup.delay, popup.numPacketsSent, popup.numPacketsReturned, popup);
            }
            else
            {
                // This is the handling of the response after getting a Time; now we have to get
                // the Version out of that to complete the test
                if (BleConnectionWearable != null)
                {
                    BleConnectionWearable.GetVersion();
                }
                else
                {
                    LinkedTest = false;
                    testListener.HandleResponse("", popup.delay, popup.numPacketsSent, popup.numPacketsReturned, popup);
                }
            }
		}		

		public void OnError(string error) {	
			// Errors use the overload without a data object and report zero delay and zero
			// packets.
			testListener.HandleResponse(error, 0.0, 0, 0);
		}
		
		public void OnBatteryLevelReceived(WearableBatteryLevel batteryLevel) {
			testListener.HandleResponse("", batteryLevel.delay, batteryLevel.numPacketsSent, batteryLevel.numPacketsReturned, batteryLevel);
		}
		
		public virtual void OnEquipmentInfoReceived(EquipmentInfo info) {
			testListener.HandleResponse("Equipment is " + info.FormattedString(), info.delay, info.numPacketsSent, info.numPacketsReturned, info);
		}

        public void OnDebugDataReceived(WearableDebugData data)
        {
            testListener.HandleResponse("", data.delay, data.numPacketsSent, data.numPacketsReturned, data);
        }

        public void OnAccelerometerStream(Byte[] bytes) {
            testListener.OnAccelerometerStream(bytes);
		}


        public void OnHeartRateReceived(WearableHeartRate heartRate)
        {
            testListener.HandleResponse("", heartRate.delay, heartRate.numPacketsSent, heartRate.numPacketsReturned, heartRate);
        }

        // Called when we've received packets from the band
        public void OnProgressUpdate(int packetNumber, int runningTotal)
        {
            // This is the only handler that tolerates a null testListener. The others would throw
            // if no listener were set.
            testListener?.OnProgessUpdate(packetNumber, runningTotal);
        }
		#endregion
        #region Shoes
        private static ShoeListenType shoeListenType = ShoeListenType.None;

        public enum ShoeListenType
        {
            None,
            Accel,
            Single,
            Pair1,
            Pair2
        }
        /// <summary>
        /// Every shoe callback filters on shoeListenType, so data from a stream other than the
        /// selected one is ignored.
        /// </summary>
        public void OnAccelerometerDataReceived(BleConnectionShoe connection, ShoeAccelerometer shoeAccelerometer)
        {
            if (shoeListenType == ShoeListenType.Accel)
            {
                Console.WriteLine(shoeAccelerometer.PrettyString());
                testListener.HandleResponse(shoeAccelerometer.PrettyString());
            }
        }
        public void OnSingleShoeDataReceived(BleConnectionShoe connection, ShoeSingleProcessedData shoeData)
        {
            if (shoeListenType == ShoeListenType.Single)
            {
                testListener.HandleResponse(shoeData.PrettyString());
            }
        }
        public void OnPairedShoeDataReceived(BleConnectionShoe connection, ShoePairedShoePt1 shoeDataPt1)
        {
            if (shoeListenType == ShoeListenType.Pair1)
            {
                testListener.HandleResponse(shoeDataPt1.PrettyString());
            }
        }
        public void OnPairedShoeDataReceived(BleConnectionShoe connection, ShoePairedShoePt2 shoeDataPt2)
        {
            if (shoeListenType == ShoeListenType.Pair2)
            {
                testListener.HandleResponse(shoeDataPt2.PrettyString());
            }
        }
        public void OnPairValueDataReceived(BleConnectionShoe connection, PairData pairData)
        {
        }

        /// <summary>
        /// Resets the listen type, then unregisters and turns off every shoe stream on the stored
        /// connection. Any exception is swallowed, so cleanup never stops a new stream from
        /// starting.
        /// </summary>
        public static void CleanupShoes()
        {
            try
            {
                shoeListenType = ShoeListenType.None;
                // If the stored connection is null or not a shoe, only the listen type is reset.
                BleConnectionShoe connectionShoe = BleConnectionWearable as BleConnectionShoe;
                if (connectionShoe != null)
                {
                    connectionShoe.RemoveListener(wearableListener);
                    connectionShoe.EnableAccelerometerStreaming(false);
                    connectionShoe.TurnOffDataStream();
                    connectionShoe.TurnOffSingleShoeDataStream();
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
    }
}
