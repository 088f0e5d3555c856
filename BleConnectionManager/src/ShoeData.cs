/*
 * Models the processed data that a pair of shoes sends across two packets, as well as data from a
 * single shoe. Part 1 carries per-foot contact, strike, pronation, balance, battery and sensor
 * status. Part 2 carries distance, climb, activity, cadence and speed. ShoeData keeps the latest
 * packet of each kind in static fields shared by every instance, so building one from either
 * packet combines it with the most recent packet of the other kind. Each packet type formats its
 * fields as a readable text block through PrettyString.
 */
using System;
using System.Linq;
using System.Text;

namespace BleConnectionManager
{
    public class ShoePairedShoePt1 : ShoeBaseData
    {
        public int Counter;
        public int RightFootContactTime;
        public int LeftFootContactTime;
        public int RightFootImpactStrength;
        public int LeftFootImpactStrength;
        /// <summary>
        /// Until assigned, strike reads Unknown and balance reads Neutral, while the pronation
        /// fields take the enum's zero value.
        /// </summary>
        public FootStrikePosition RightFootStrike = FootStrikePosition.Unknown;
        public FootStrikePosition LeftFootStrike = FootStrikePosition.Unknown;
        public PronationValue RightFootPronation;
        public PronationValue LeftFootPronation;
        public FootBalance LeftRightFootBalance = FootBalance.Neutral;  
        public int LeftBatteryPercent;
        public int RightBatteryPercent;
        public bool LeftToeSensorOk;
        public bool LeftHeelSensorOk;
        public bool RightToeSensorOk;
        public bool RightHeelSensorOk;

        public override string PrettyString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("###ShoePairedShoePt1: Counter: {0}", Counter))
            .Append(string.Format("\n\n* RightFootContactTime: {0}", RightFootContactTime))
            .Append(string.Format("\n* LeftFootContactTime : {0}", LeftFootContactTime))
            .Append(string.Format("\n* RightFootImpactStrength: {0}", RightFootImpactStrength))
            .Append(string.Format("\n* LeftFootImpactStrength : {0}", LeftFootImpactStrength))
            .Append(string.Format("\n* RightFootStrike: {0}", RightFootStrike))
            .Append(string.Format("\n* LeftFootStrike : {0}", LeftFootStrike))
            .Append(string.Format("\n* RightFootPronation: {0}", RightFootPronation))
            .Append(string.Format("\n* LeftFootPronation : {0}", LeftFootPronation))
            .Append(string.Format("\n* LeftRightFootBalance: {0}", LeftRightFootBalance))
            .Append(string.Format("\n* LeftBatteryPercent : {0}", LeftBatteryPercent))
            .Append(string.Format("\n* RightBatteryPercent: {0}", RightBatteryPercent))
            .Append(string.Format("\n* LeftToeSensorOk : {0}", LeftToeSensorOk))
            .Append(string.Format("\n* LeftHeelSensorOk: {0}", LeftHeelSensorOk))
            .Append(string.Format("\n* RightToeSensorOk : {0}", RightToeSensorOk))
            .Append(string.Format("\n* RightHeelSensorOk: {0}", RightHeelSensorOk));

            return sb.ToString();
        }
    }

    public class ShoePairedShoePt2 : ShoeBaseData
    {
        public int Counter;
        public int ForwardDistance;
        public int PositiveClimbDistance;
        public int NegativeClimbDistance;
        /// <summary>
        /// Activity reads Other until a value is assigned.
        /// </summary>
        public ActivityValue Activity = ActivityValue.Other;
        public int StepCadence;
        public int Speed;

        public override string PrettyString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("###ShoePairedShoePt2: Counter: {0}", Counter))
                .Append(string.Format("\n\n* ForwardDistance: {0}", ForwardDistance))
                .Append(string.Format("\n* PositiveClimbDistance: {0}", PositiveClimbDistance))
                .Append(string.Format("\n* NegativeClimbDistance: {0}", NegativeClimbDistance))
                .Append(string.Format("\n* Activity: {0}", Activity))
                .Append(string.Format("\n* StepCadence: {0}", StepCadence))
                .Append(string.Format("\n* Speed: {0}", Speed));

            return sb.ToString();
        }
    }

    //*** SINGLE SHOE DATA
    public class ShoeSingleProcessedData : ShoeBaseData
    {
        public int Counter;
        public int GroundContactTime;
        public int ContactForce;
        /// <summary>
        /// Unlike the paired packets, these enum fields have no initializer, so they start at each
        /// enum's zero value.
        /// </summary>
        public FootStrikePosition FootStrike;
        public PronationValue Pronation;
        public ActivityValue Activity;
        public int StepCadence;
        public int Speed;
        public int Incline;
        public int BatteryPercentage;
        public bool ToeSensorOk;
        public bool HeelSensorOk;
        /// <summary>
        /// Tells which foot this single-shoe packet came from.
        /// </summary>
        public bool IsRightShoe;

        public override string PrettyString()
        {
            StringBuilder sb = new StringBuilder();
            // All fields appear in one block after a Counter header, with the battery value
            // followed by a percent sign.
            sb.Append(string.Format("###ShoeSingleProcessedData: Counter: {0}", Counter))
            .Append(string.Format("\n\n* GroundContactTime: {0}", GroundContactTime))
            .Append(string.Format("\n* ContactForce: {0}", ContactForce))
            .Append(string.Format("\n* FootStrike: {0}", FootStrike))
            .Append(string.Format("\n* Pronation: {0}", Pronation))
            .Append(string.Format("\n* Activity: {0}", Activity))
            .Append(string.Format("\n* StepCadence: {0}", StepCadence))
            .Append(string.Format("\n* Speed: {0}", Speed))
            .Append(string.Format("\n* Incline: {0}", Incline))
            .Append(string.Format("\n* Battery Percent: {0}%", BatteryPercentage))
            .Append(string.Format("\n* ToeSensorOk: {0}", ToeSensorOk))
            .Append(string.Format("\n* HeelSensorOk: {0}", HeelSensorOk))
            .Append(string.Format("\n* IsRightShoe: {0}", IsRightShoe));

            return sb.ToString();
        }
    }

    //*** COMBINATED DATA
    public class ShoeData
    {
        /// <summary>
        /// Static, so the last packet of each kind is shared by every ShoeData in the process and
        /// outlives the instance that stored it. Both start as default packets, so a snapshot built
        /// before any part 2 arrives shows zeros and the Other activity for those fields.
        /// </summary>
        private static ShoePairedShoePt1 _lastPart1Data = new ShoePairedShoePt1();
        private static ShoePairedShoePt2 _lastPart2Data = new ShoePairedShoePt2();

        public int Part1Counter { get; set; }
        public int RightFootContactTime { get; set; }
        public int LeftFootContactTime { get; set; }
        public int RightFootImpactStrength { get; set; }
        public int LeftFootImpactStrength { get; set; }
        public FootStrikePosition RightFootStrike { get; set; }
        public FootStrikePosition LeftFootStrike { get; set; }
        public PronationValue RightFootPronation { get; set; }
        public PronationValue LeftFootPronation { get; set; }
        public FootBalance LeftRightFootBalance { get; set; }
        public int LeftBatteryPercent { get; set; }
        public int RightBatteryPercent { get; set; }
        public bool LeftToeSensorOk { get; set; }
        public bool LeftHeelSensorOk { get; set; }
        public bool RightToeSensorOk { get; set; }
        public bool RightHeelSensorOk { get; set; }

        public int Part2Counter { get; set; }
        public int ForwardDistance { get; set; }
        public int PositiveClimbDistance { get; set; }
        public int NegativeClimbDistance { get; set; }
        public ActivityValue Activity { get; set; }
        public int StepCadence { get; set; }
        public int Speed { get; set; }

        /// <summary>
        /// Replaces only the stored part 1 packet, then copies both stored packets into this
        /// instance. For example, after a part 2 with Speed 12 and then a part 1 with Counter 5,
        /// the new snapshot has Part1Counter 5 and Speed 12. A null argument resets part 1 to a
        /// default packet.
        /// </summary>
        public ShoeData(ShoePairedShoePt1 data)
        {
            _lastPart1Data = data ?? new ShoePairedShoePt1();
            ParseData();
        }

        /// <summary>
        /// Mirrors the part 1 constructor: it replaces the stored part 2 packet and keeps the last
        /// part 1, and a null argument resets part 2 to defaults.
        /// </summary>
        public ShoeData(ShoePairedShoePt2 data)
        {
            _lastPart2Data = data ?? new ShoePairedShoePt2();
            ParseData();
        }

        /// <summary>
        /// Copies every field of both stored packets into this instance's properties. These are
        /// value copies, so the snapshot stays fixed when later packets replace the static ones.
        /// Part1Counter and Part2Counter show which packet of each kind it was built from.
        /// </summary>
        private void ParseData()
        {
            try
            {
                // The two parts are copied in separate try blocks, so a failure while copying one
                // part still lets the other be copied.
                Part1Counter = _lastPart1Data.Counter;
                RightFootContactTime = _lastPart1Data.RightFootContactTime;
                LeftFootContactTime = _lastPart1Data.LeftFootContactTime;
                RightFootImpactStrength = _lastPart1Data.RightFootImpactStrength;
                LeftFootImpactStrength = _lastPart1Data.LeftFootImpactStrength;
                RightFootStrike = _lastPart1Data.RightFootStrike;
                LeftFootStrike = _lastPart1Data.LeftFootStrike;
                RightFootPronation = _lastPart1Data.RightFootPronation;
                LeftFootPronation = _lastPart1Data.LeftFootPronation;
                LeftRightFootBalance = _lastPart1Data.LeftRightFootBalance;
                LeftBatteryPercent = _lastPart1Data.LeftBatteryPercent;
                RightBatteryPercent = _lastPart1Data.RightBatteryPercent;
                LeftToeSensorOk = _lastPart1Data.LeftToeSensorOk;
                LeftHeelSensorOk = _lastPart1Data.LeftHeelSensorOk;
                RightToeSensorOk = _lastPart1Data.RightToeSensorOk;
                RightHeelSensorOk = _lastPart1Data.RightHeelSensorOk;
            }
            catch (Exception)
            { }

            try
            {
                Part2Counter = _lastPart2Data.Counter;
                ForwardDistance = _lastPart2Data.ForwardDistance;
                PositiveClimbDistance = _lastPart2Data.PositiveClimbDistance;
                NegativeClimbDistance = _lastPart2Data.NegativeClimbDistance;
                Activity = _lastPart2Data.Activity;
                StepCadence = _lastPart2Data.StepCadence;
                Speed = _lastPart2Data.Speed;
            }
            catch (Exception)
            { }
        }
    }
}
