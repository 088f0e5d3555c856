/*
 * A test double of the wearable connection that swaps the Bluetooth link for a mock device and
 * answers outgoing file requests with synthesized response packets, so that parsing can be
 * exercised end to end. Each public test installs a one-shot parameter object and a
 * TaskCompletionSource, triggers a base-class request, and awaits the parsed result. SendToBand
 * reads the requested file type, start position and length from the second outgoing message, gets
 * packets from TestResponsePacketProducer and replays them on a background thread. OnDataReceived
 * completes the awaited task and clears both one-shot fields. The result is then checked by
 * validators whose exceptions become a false result.
 */
using System;
using System.Threading.Tasks;
using System.Threading;

namespace BleConnectionManager
{
    public class BleConnectionWearableTest : BleConnectionWearable
    {

        #region Properties

        /// <summary>
        /// Backing field, read and written only through Parameters so that the overlap guard
        /// applies.
        /// </summary>
        CommTestParameters doNotUseTheseParameters = null;
        CommTestParameters Parameters
        {
            get { return doNotUseTheseParameters; }
            set
            {
                // Assigning a non-null value while one is already held throws, so two tests can't
                // overlap on one instance; assigning null is always allowed and is how a finished
                // test releases it.
                if (doNotUseTheseParameters != null && value != null)
                {
                    throw new Exception("There is a test already running");
                }
                doNotUseTheseParameters = value;
             }
        }

        /// <summary>
        /// Backing field for tcs, guarded the same way as Parameters.
        /// </summary>
        TaskCompletionSource<WearableBaseData> doNotUseThisTcs = null;
        TaskCompletionSource<WearableBaseData> tcs
        {
            get { return doNotUseThisTcs; }
            set
            {
                if (doNotUseThisTcs != null && value != null)
                {
                    throw new Exception("There is a test already running");
                }
                doNotUseThisTcs = value;
            }
        }

        #endregion Properties

        #region Construction

        public BleConnectionWearableTest(BleLogger logger, IFitnessBandDb bandDb = null)
            : base(new BleDeviceMockVue(), null, logger, bandDb)
        {
            // Pairs the mock device with a mock file index.
            FileIndex = new MockWearableIndex();
        }

        #endregion Construction

        #region Methods

        protected override void OnDataReceived(WearableBaseData data)
        {
            base.OnDataReceived(data);
            // Null data still goes to the base handler but completes no test, so the awaiting test
            // keeps waiting.
            if(data != null)
            {
                // Both fields are cleared before SetResult because continuations may run
                // synchronously inside SetResult, and a test started there would otherwise hit the
                // overlap guards.
                var tempTcs = tcs;
                Parameters = null;
                tcs = null;
                tempTcs.SetResult(data);
            }
        }

        protected override void SendToBand(MessageSizeManager manager)
        {
            //If the parameters haven't been initialized, there's nothing we can do
            if (Parameters == null)
            {
                throw new Exception("Property 'Parameters' must be initialized before mock communications start");
            }

            // Get the requests that are being sent to the wearable
            byte[][] request = new byte[manager.GetNumberOfMessages()][];
            // Drains every queued message so that individual request packets can be inspected.
            for(int i = 0; i < manager.GetNumberOfMessages(); i++)
            {
                request[i] = manager.GetNextMessage();
            }
            // Fields come from the second message: byte 6 is the file type, bytes 7 to 10 the
            // start position and byte 11 the length, so at least two messages are needed and the
            // second must hold at least 12 bytes.
            int requestedFileType = (int)request[1][6];
            // Enum.ToObject accepts any integer, including values that match no named FileType.
            Parameters.FileType = (WearableIndex.FileType)Enum.ToObject(typeof(WearableIndex.FileType),requestedFileType);
            Parameters.StartPosition = ByteUtils.GetIntFromBytes(request[1], 7, 4, true);
            // The length comes from a single byte, so it is limited to 0 to 255.
            Parameters.Length = request[1][11];
            // Packets are built from Parameters, which also carries any response mods the test
            // added.
            byte[][] responsePackets = TestResponsePacketProducer.GetResponsePackets(Parameters);
            ReturnPackets(responsePackets);
        }

        private void ReturnPackets(byte[][] responsePackets)
        {
            // A new thread delivers the packets in order on CHAR_TX after SendToBand returns,
            // rather than reentrantly inside the send call.
            new Thread(() =>
                {
                    foreach (byte[] response in responsePackets)
                    {
                        OnReceivedBytesFromDevice(response, CHAR_TX);
                    }
                }).Start();
        }

        #region Check Contents

        /// <summary>
        /// Any exception from the checker is printed and turned into false, so a test returns true
        /// only when every check passes.
        /// </summary>
        private bool CheckWearableBaseData(WearableBaseData data, Func<WearableBaseData, bool> checker)
        {
            try
            {
                return checker(data);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        private bool CheckWearableDay(WearableBaseData data)
        {
            WearableDay day = data as WearableDay;
            if(day == null)
            {
                throw new Exception("Did not get a WearableDay object");
            }
            Console.WriteLine("Mock day received");
            Console.WriteLine(day.FormattedString());
            // Will throw if bad
            DateTime date = new DateTime(day.year, day.month, day.day);
            // Run and walk counts are each bounded by the total separately; their sum is not
            // checked.
            if(day.stepsRun > day.stepsTotal)
            {
                throw new Exception("Too many run steps");
            }
            if(day.stepsWalk > day.stepsTotal)
            {
                throw new Exception("Too many walk steps");
            }
            if(day.distanceMetersRun > day.distanceMetersTotal)
            {
                throw new Exception("Too much run distance");
            }
            if(day.distanceMetersWalk > day.distanceMetersTotal)
            {
                throw new Exception("Too much walk distance");
            }
            return true;
        }

        private bool CheckWearableHours(WearableBaseData data)
        {
            WearableHours hours = data as WearableHours;
            if (hours == null)
            {
                throw new Exception("Did not get a WearableHours object");
            }
            Console.WriteLine("Mock hours received");
            Console.WriteLine("Hours for " + new DateTime(hours.year, hours.month, hours.day).ToString("d"));
            foreach (WearableHour hour in hours.hours)
            {
                Console.WriteLine(hour.FormattedString());
            }
            // One slot per hour of the day, with -1 meaning unseen; indicators 3, 5, 3 fail on the
            // second 3 as a duplicate.
            int[] hoursUsed = new int[24];
            for(int i = 0; i < hoursUsed.Length; i++)
            {
                hoursUsed[i] = -1;
            }
            foreach (WearableHour hour in hours.hours)
            {
                // The range check runs before hoursUsed is indexed, so a bad indicator gives this
                // message instead of an index error.
                if(hour.hourIndicator < 0 || hour.hourIndicator > 23)
                {
                    throw new Exception("Bad hour indicator");
                }
                if(hoursUsed[hour.hourIndicator] != -1)
                {
                    throw new Exception("Duplicate hours");
                }
                else
                {
                    hoursUsed[hour.hourIndicator] = hour.hourIndicator;
                }
                if(hour.stepsRun > hour.stepsTotal)
                {
                    throw new Exception("Too many run steps");
                }
                if(hour.stepsWalk > hour.stepsTotal)
                {
                    throw new Exception("Too many walk steps");
                }
                if(hour.distanceMetersRun > hour.distanceMetersTotal)
                {
                    throw new Exception("Too much run distance");
                }
                if(hour.distanceMetersWalk > hour.distanceMetersTotal)
                {
                    throw new Exception("Too much walk distance");
                }
            }
            return true;
            
        }
        #endregion Check Contents

        #region Tests

        /// <summary>
        /// Parameters must be set before the request because SendToBand needs it, and tcs before
        /// the reply because OnDataReceived completes it.
        /// </summary>
        public async Task<bool> TestGoodDay()
        {
            Parameters = new CommTestParameters();
            tcs = new TaskCompletionSource<WearableBaseData>();
            GetDailyOneDay(0);
            WearableBaseData dayData = await tcs.Task;
            return CheckWearableBaseData(dayData, CheckWearableDay);
        }

        public async Task<bool> TestDayWithMissingPacket()
        {
            Parameters = new CommTestParameters();
            // The test succeeds only if the day parsed from the modified response still passes
            // CheckWearableDay.
            Parameters.AddResponseMod(new NumberOfPacketsMod(0, 77, 2, false));
            tcs = new TaskCompletionSource<WearableBaseData>();
            GetDailyOneDay(0);
            WearableBaseData dayData = await tcs.Task;
            return CheckWearableBaseData(dayData, CheckWearableDay);
        }

        public async Task<bool> TestGoodHours()
        {
            Parameters = new CommTestParameters();
            tcs = new TaskCompletionSource<WearableBaseData>();
            GetHourForDay(0);
            WearableBaseData hoursData = await tcs.Task;
            return CheckWearableBaseData(hoursData, CheckWearableHours);
        }

        public async Task<bool> TestHoursWithMissingPacket()
        {
            Parameters = new CommTestParameters();
            // Same as TestGoodHours except that a NumberOfPacketsMod is added to the response
            // parameters.
            Parameters.AddResponseMod(new NumberOfPacketsMod(1, 128, 1, false));
            tcs = new TaskCompletionSource<WearableBaseData>();
            GetHourForDay(0);
            WearableBaseData hoursData = await tcs.Task;
            return CheckWearableBaseData(hoursData, CheckWearableHours);
        }

        public async Task<bool> TestHoursWithExtraPacket()
        {
            Parameters = new CommTestParameters();
            // Differs from TestHoursWithMissingPacket only in the last NumberOfPacketsMod
            // argument, true here and false there.
            Parameters.AddResponseMod(new NumberOfPacketsMod(1, 128, 1, true));
            tcs = new TaskCompletionSource<WearableBaseData>();
            GetHourForDay(0);
            WearableBaseData hoursData = await tcs.Task;
            return CheckWearableBaseData(hoursData, CheckWearableHours);
        }
        #endregion Tests
        #endregion Methods
    }

    #region ResponseMod Class
    /// <summary>
    /// Hook for changing response packets before they are replayed.
    /// </summary>
    public abstract class ResponseMod
    {
        /// <summary>
        /// By default the packets come back unchanged; subclasses override this to alter them.
        /// </summary>
        public virtual byte[][] ModifyResponse(byte[][] response)
        {
            return response;
        }
    }
    #endregion ResponseMod Class
    
}
