/*
 * Describes every field a status message can carry: each static instance pairs a numeric id with
 * its byte length, a read-only flag, whether its state is changeable, a description and the
 * converter type that parses it. Constructing an instance derives its section (id / 8) and bit (id
 * % 8) and registers it in a shared map, which the static lookups search by id or by section and
 * bit. HandleStsBuffer and GetRawFromData create a new converter from ConverterType and delegate
 * parsing or encoding to it. The remaining static helpers compare, intersect and diff collections
 * of ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Collections.Concurrent;

namespace DranoVo {
    public class BitFieldId : IComparer<BitFieldId>, IComparable<BitFieldId>, IEqualityComparer<BitFieldId> {

        /// <summary>
        /// Must stay declared above the static instances: fields initialize in text order and each
        /// constructor adds itself here. Keys are the ids, so the ids skipped below (32, 33, 50,
        /// 62) have no entry and looking them up throws.
        /// </summary>
        private static readonly ConcurrentDictionary<int, BitFieldId> BITFIELD_ID_MAPPING =
            new ConcurrentDictionary<int, BitFieldId>();

        /// <summary>
        /// Arguments are id, byte size, read-only flag, converter type, description and name; the
        /// size is what HandleStsBuffer requires the raw stream to match.
        /// </summary>
        public static readonly BitFieldId KPH = new BitFieldId(0, 2, false, typeof(SpeedConverter), "KPH", "KPH");

        public static readonly BitFieldId GRADE = new BitFieldId(1, 2, false, typeof(GradeConverter), "Incline", "GRADE");

        public static readonly BitFieldId RESISTANCE = new BitFieldId(2, 2, false, typeof(ResistanceConverter), "Resistance", "RESISTANCE");

        public static readonly BitFieldId WATTS = new BitFieldId(3, 2, true, typeof(ShortConverter), "Watts", "WATTS");

        public static readonly BitFieldId CURRENT_DISTANCE = new BitFieldId(4, 4, true, typeof(LongConverter), "CurrentDistance", "CURRENT_DISTANCE");

        public static readonly BitFieldId RPM = new BitFieldId(5, 2, true, typeof(ShortConverter), "RPM", "RPM");

        public static readonly BitFieldId DISTANCE = new BitFieldId(6, 4, true, typeof(LongConverter), "Distance", "DISTANCE");

        public static readonly BitFieldId KEY_OBJECT = new BitFieldId(7, 14, true, typeof(KeyObjectConverter), "Key Object", "KEY_OBJECT");

        public static readonly BitFieldId FAN_SPEED = new BitFieldId(8, 1, false, typeof(ByteConverter), "Fan Speed", "FAN_SPEED");

        public static readonly BitFieldId VOLUME = new BitFieldId(9, 1, false, typeof(ByteConverter), "Volume", "VOLUME");

        public static readonly BitFieldId PULSE = new BitFieldId(10, 4, false, typeof(PulseConverter), "Pulse", "PULSE");

        public static readonly BitFieldId RUNNING_TIME = new BitFieldId(11, 4, true, typeof(LongConverter), "Running Time", "RUNNING_TIME");

        public static readonly BitFieldId WORKOUT_MODE = new BitFieldId(12, 1, false, typeof(ModeConverter), "Workout Mode", "WORKOUT_MODE");

        public static readonly BitFieldId CALORIES = new BitFieldId(13, 4, true, typeof(CaloriesConverter), "Calories", "CALORIES");

        public static readonly BitFieldId AUDIO_SOURCE = new BitFieldId(14, 3, false, typeof(AudioSourceConverter), "Audio Source, available srcs", "AUDIO_SOURCE");

        public static readonly BitFieldId LAP_TIME = new BitFieldId(15, 2, true, typeof(ShortConverter), "Lap Time", "LAP_TIME");

        public static readonly BitFieldId ACTUAL_KPH = new BitFieldId(16, 2, true, typeof(SpeedConverter), "Actual KPH", "ACTUAL_KPH");

        public static readonly BitFieldId ACTUAL_INCLINE = new BitFieldId(17, 2, true, typeof(GradeConverter), "Actual Incline", "ACTUAL_INCLINE");

        public static readonly BitFieldId ACTUAL_RESISTANCE = new BitFieldId(18, 2, true, typeof(ResistanceConverter), "Actual Resistance", "ACTUAL_RESISTANCE");

        public static readonly BitFieldId ACTUAL_DISTANCE = new BitFieldId(19, 4, true, typeof(LongConverter), "Actual Distance", "ACTUAL_DISTANCE");

        public static readonly BitFieldId CURRENT_TIME = new BitFieldId(20, 4, true, typeof(LongConverter), "Current Time", "CURRENT_TIME");

        public static readonly BitFieldId CURRENT_CALORIES = new BitFieldId(21, 4, true, typeof(CaloriesConverter), "Current Calories", "CURRENT_CALORIES");

        public static readonly BitFieldId GOAL_TIME = new BitFieldId(22, 4, false, typeof(LongConverter), "Goal Time", "GOAL_TIME");

        public static readonly BitFieldId INTERVAL_KPH = new BitFieldId(23, 4, true, typeof(IntervalSpeedConverter), "Interval KPH", "INTERVAL_KPH");

        public static readonly BitFieldId AGE = new BitFieldId(24, 1, false, typeof(ByteConverter), "Age", "AGE");

        public static readonly BitFieldId WEIGHT = new BitFieldId(25, 2, false, typeof(WeightConverter), "Weight", "WEIGHT");

        public static readonly BitFieldId GEARS = new BitFieldId(26, 8, false, typeof(GearConverter), "Gears", "GEARS");

        public static readonly BitFieldId MAX_GRADE = new BitFieldId(27, 2, true, typeof(GradeConverter), "Max Incline", "MAX_GRADE", false);

        public static readonly BitFieldId MIN_GRADE = new BitFieldId(28, 2, true, typeof(GradeConverter), "Min Incline", "MIN_GRADE", false);

        public static readonly BitFieldId TRANS_MAX = new BitFieldId(29, 2, false, typeof(ShortConverter), "Trans Max", "TRANS_MAX");

        public static readonly BitFieldId MAX_KPH = new BitFieldId(30, 2, true, typeof(SpeedConverter), "Max KPH", "MAX_KPH", false);

        public static readonly BitFieldId MIN_KPH = new BitFieldId(31, 2, true, typeof(SpeedConverter), "Min KPH", "MIN_KPH", false);

        public static readonly BitFieldId IDLE_TIMEOUT = new BitFieldId(34, 2, false, typeof(ShortConverter), "Idle Timeout", "IDLE_TIMEOUT");

        public static readonly BitFieldId PAUSE_TIMEOUT = new BitFieldId(35, 2, false, typeof(ShortConverter), "Pause Timeout", "PAUSE_TIMEOUT");

        public static readonly BitFieldId SYSTEM_UNITS = new BitFieldId(36, 1, false, typeof(BoolConverter), "System Units", "SYSTEM_UNITS");

        public static readonly BitFieldId GENDER = new BitFieldId(37, 1, false, typeof(BoolConverter), "Gender(0 female, 1 male)", "GENDER");

        public static readonly BitFieldId FIRST_NAME = new BitFieldId(38, 45, false, typeof(NameConverter), "First Name", "FIRST_NAME");

        public static readonly BitFieldId LAST_NAME = new BitFieldId(39, 45, false, typeof(NameConverter), "Last Name", "LAST_NAME");

        public static readonly BitFieldId IFIT_USER_NAME = new BitFieldId(40, 45, false, typeof(NameConverter), "IFIT Username", "IFIT_USER_NAME");

        public static readonly BitFieldId HEIGHT = new BitFieldId(41, 2, false, typeof(ShortConverter), "User Height in cm", "HEIGHT");

        public static readonly BitFieldId MAX_RESISTANCE_LEVEL = new BitFieldId(42, 1, true, typeof(ByteConverter), "Max Resistance", "MAX_RESISTANCE", false);

        public static readonly BitFieldId MAX_WEIGHT = new BitFieldId(43, 2, true, typeof(WeightConverter), "Max Weight", "MAX_WEIGHT", false);

        public static readonly BitFieldId WARMUP_DISTANCE = new BitFieldId(44, 4, true, typeof(LongConverter), "Warmup Distance", "WARMUP_DISTANCE");

        public static readonly BitFieldId WARMUP_TIME = new BitFieldId(45, 2, true, typeof(ShortConverter), "Warmup Time", "WARMUP_TIME");

        public static readonly BitFieldId WARMUP_TIMEOUT = new BitFieldId(46, 2, false, typeof(ShortConverter), "Warmup Timeout", "WARMUP_TIMEOUT");

        public static readonly BitFieldId WARMUP_CALORIES = new BitFieldId(47, 4, true, typeof(CaloriesConverter), "Warmup Calories", "WARMUP_CALORIES");

        public static readonly BitFieldId INTERVAL_GRADE = new BitFieldId(48, 4, true, typeof(IntervalGradeConverter), "Interval Grade", "INTERVAL_GRADE");

        public static readonly BitFieldId MAX_PULSE = new BitFieldId(49, 1, true, typeof(ByteConverter), "Max Pulse", "MAX_PULSE");

        public static readonly BitFieldId WT_MAX_KPH = new BitFieldId(51, 2, true, typeof(SpeedConverter), "Wt. Max KPH", "WT_MAX_KPH");

        public static readonly BitFieldId AVERAGE_GRADE = new BitFieldId(52, 2, true, typeof(GradeConverter), "Average Grade", "AVERAGE_GRADE");

        public static readonly BitFieldId WT_MAX_GRADE = new BitFieldId(53, 2, true, typeof(GradeConverter), "Max Grade", "WT_MAX_GRADE");

        public static readonly BitFieldId AVERAGE_WATTS = new BitFieldId(54, 2, true, typeof(ShortConverter), "Average Watts", "AVERAGE_WATTS");

        public static readonly BitFieldId MAX_WATTS = new BitFieldId(55, 2, true, typeof(ShortConverter), "Max Watts", "MAX_WATTS");

        public static readonly BitFieldId AVERAGE_RPM = new BitFieldId(56, 2, true, typeof(ShortConverter), "Average RPM", "AVERAGE_RPM");

        public static readonly BitFieldId MAX_RPM = new BitFieldId(57, 2, true, typeof(ShortConverter), "Max RPM", "MAX_RPM");

        public static readonly BitFieldId KPH_GOAL = new BitFieldId(58, 2, false, typeof(SpeedConverter), "KPH Goal", "KPH_GOAL");

        public static readonly BitFieldId GRADE_GOAL = new BitFieldId(59, 2, false, typeof(GradeConverter), "Grade Goal", "GRADE_GOAL");

        public static readonly BitFieldId RESISTANCE_GOAL = new BitFieldId(60, 2, false, typeof(ResistanceConverter), "Resistance Goal", "RESISTANCE_GOAL");

        public static readonly BitFieldId WATT_GOAL = new BitFieldId(61, 2, false, typeof(ShortConverter), "Watts Goal", "WATT_GOAL");

        public static readonly BitFieldId RPM_GOAL = new BitFieldId(63, 2, false, typeof(ShortConverter), "RPM Goal", "RPM_GOAL");

        public static readonly BitFieldId DISTANCE_GOAL = new BitFieldId(64, 4, false, typeof(LongConverter), "Distance Goal", "DISTANCE_GOAL");

        public static readonly BitFieldId PULSE_GOAL = new BitFieldId(65, 1, false, typeof(ByteConverter), "Pulse Goal", "PULSE_GOAL");

        public static readonly BitFieldId START_UP_TIME = new BitFieldId(66, 4, true, typeof(LongConverter), "Time Since Startup", "START_UP_TIME");

        public static readonly BitFieldId BELT_TOTAL_TIME = new BitFieldId(67, 4, true, typeof(LongConverter), "Belt Total Time", "BELT_TOTAL_TIME");

        public static readonly BitFieldId BELT_TOTAL_METERS = new BitFieldId(68, 4, true, typeof(LongConverter), "Belt Total Distance", "BELT_TOTAL_METERS");

        public static readonly BitFieldId MOTOR_TOTAL_DISTANCE = new BitFieldId(69, 4, true, typeof(LongConverter), "Motor Total Distance", "MOTOR_TOTAL_DISTANCE");

        public static readonly BitFieldId TOTAL_TIME = new BitFieldId(70, 4, true, typeof(LongConverter), "Total Time", "TOTAL_TIME");

        public static readonly BitFieldId COOL_DOWN_TIMEOUT = new BitFieldId(71, 2, false, typeof(ShortConverter), "Cool down Timeout", "COOL_DOWN_TIMEOUT");

        public static readonly BitFieldId COOL_DOWN_TIME = new BitFieldId(72, 2, true, typeof(ShortConverter), "Cool down Time", "COOL_DOWN_TIME");

        public static readonly BitFieldId COOL_DOWN_DISTANCE = new BitFieldId(73, 4, true, typeof(LongConverter), "Cool down Distance", "COOL_DOWN_DISTANCE");

        public static readonly BitFieldId COOL_DOWN_CALORIES = new BitFieldId(74, 4, true, typeof(CaloriesConverter), "Cool down Calories", "COOL_DOWN_CALORIES");

        public static readonly BitFieldId VERTICAL_METER_NET = new BitFieldId(75, 4, true, typeof(VerticalMeterConverter), "Vertical Meters Net", "VERTICAL_METER_NET");

        public static readonly BitFieldId VERTICAL_METER_GAIN = new BitFieldId(76, 4, true, typeof(VerticalMeterConverter), "Vertical Meters Gain", "VERTICAL_METER_GAIN");

        public static readonly BitFieldId REPS = new BitFieldId(77, 2, true, typeof(ShortConverter), "TOTAL REPS", "REPS");

        public static readonly BitFieldId LEFT_REPS = new BitFieldId(78, 2, true, typeof(ShortConverter), "Left hand REPS", "LEFT_REPS");

        public static readonly BitFieldId RIGHT_REPS = new BitFieldId(79, 2, true, typeof(ShortConverter), "Right hand REPS", "RIGHT_REPS");

        public static readonly BitFieldId REP_LENGTH = new BitFieldId(80, 2, true, typeof(ShortConverter), "Total average rep length", "REP_LENGTH");

        public static readonly BitFieldId REP_LEFT_LENGTH = new BitFieldId(81, 2, true, typeof(ShortConverter), "Average left hand rep length", "REP_LEFT_LENGTH");

        public static readonly BitFieldId REP_RIGHT_LENGTH = new BitFieldId(82, 2, true, typeof(ShortConverter), "Average right hand rep length", "REP_RIGHT_LENGTH");

        public static readonly BitFieldId BURN_RATE = new BitFieldId(83, 2, false, typeof(BurnRateConverter), "Burn Rate", "BURN_RATE");

        public static readonly BitFieldId AVG_BURN_RATE = new BitFieldId(84, 2, true, typeof(BurnRateConverter), "Average Burn Rate", "AVG_BURN_RATE");

        public static readonly BitFieldId MAX_BURN_RATE = new BitFieldId(85, 2, true, typeof(BurnRateConverter), "Max Burn Rate in the Workout", "MAX_BURN_RATE");

        public static readonly BitFieldId INTERVAL_RPM = new BitFieldId(86, 4, true, typeof(IntervalRpmConverter), "Interval Rpm", "INTERVAL_RPM");

        public static readonly BitFieldId INTERVAL_RESISTANCE = new BitFieldId(87, 4, true, typeof(IntervalResistanceConverter), "Interval Resistance", "INTERVAL_RESISTANCE");

        public int Value { get; set; }

        /// <summary>
        /// Index of the byte in the field bitmask holding this id, and its bit within that byte,
        /// both derived from Value: id 14 gives section 1, bit 6; id 87 gives section 10, bit 7.
        /// </summary>
        public int Section { get; set; }

        public int Bit { get; set; }

        public int ByteSize { get; set; }

        public bool ReadOnly { get; set; }

        public Type ConverterType { get; set; }

        public string Description { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Stays true for entries built with the six-argument constructor; the entries passing an
        /// extra false argument, such as MAX_GRADE and MAX_KPH, have it false.
        /// </summary>
        public bool ChangableState { get; set; }

        /// <summary>
        /// Leaves every property at its default and does not register in the map, so such an
        /// instance is not found by the lookups.
        /// </summary>
        public BitFieldId () { }

        /// <summary>
        /// Registers with AddOrUpdate, so a later instance with the same id would replace an
        /// earlier one in the map.
        /// </summary>
        private BitFieldId (int value, int size, bool readOnly, Type converter, string description, string name) {
            Value = value;
            Section = value / 8;
            Bit = value % 8;
            ByteSize = size;
            ReadOnly = readOnly;
            ConverterType = converter;
            Description = description;
            Name = name;
            ChangableState = true;
            BITFIELD_ID_MAPPING.AddOrUpdate (value, this, (k, v) => this);
        }

        /// <summary>
        /// Same as the constructor above except that ChangableState comes from the argument.
        /// </summary>
        private BitFieldId (int value, int size, bool readOnly, Type converter, string description, string name, bool changableState) {
            Value = value;
            Section = value / 8;
            Bit = value % 8;
            ByteSize = size;
            ReadOnly = readOnly;
            ConverterType = converter;
            Description = description;
            Name = name;
            ChangableState = changableState;
            BITFIELD_ID_MAPPING.AddOrUpdate (value, this, (k, v) => this);
        }

        /// <summary>
        /// Looks up by id; an id with no registered instance raises ArgumentOutOfRangeException
        /// instead of returning null.
        /// </summary>
        public static BitFieldId GetBitFieldId (int value) {
            if (BITFIELD_ID_MAPPING.ContainsKey (value)) {
                return BITFIELD_ID_MAPPING[value];
            } else {
                throw new ArgumentOutOfRangeException ("Value:(" + value + ") is invalid");
            }
        }

        /// <summary>
        /// Scans every entry since the map is keyed by id; a section and bit pair comes from
        /// exactly one id, so the map's unspecified enumeration order does not change the result.
        /// Section 2, bit 3 finds id 19.
        /// </summary>
        public static BitFieldId GetBitFieldId (int section, int bit) {
            foreach (KeyValuePair<int, BitFieldId> entry in BITFIELD_ID_MAPPING) {
                if (section == (entry.Value.Section) && bit == ((int)entry.Value.Bit)) {
                    return entry.Value;
                }
            }
            throw new ArgumentOutOfRangeException ("Section:(" + section + ") and Bit:(" + bit + ") is invalid");
        }

        /// <summary>
        /// Returns a new list copied from the map's values, in no defined order; changing the list
        /// does not touch the map.
        /// </summary>
        public static List<BitFieldId> GetAllBitFields () {
            return new List<BitFieldId> (BITFIELD_ID_MAPPING.Values);
        }

        /// <summary>
        /// Orders by id only, ignoring size and every other property.
        /// </summary>
        public int Compare (BitFieldId x, BitFieldId y) {
            return x.Value.CompareTo (y.Value);
        }
        // can use this to implement the handleStsMsg(bytearray) of bitfield
        public BitfieldDataConverter HandleStsBuffer (MemoryStream rawData) {
            // A new converter is made on each call, so its IsDirty check compares against the
            // converter's initial value rather than an earlier message; the stream length must
            // equal ByteSize or the base HandleStsMsg throws.
            return this.GetConverter ().HandleStsMsg (rawData, ByteSize);
        }

        public BitfieldDataConverter GetConverter () 
        {
			BitfieldDataConverter tmp;
			try {
				// Builds and compiles an expression that calls ConverterType's parameterless
				// constructor and casts the result to BitfieldDataConverter, then invokes it once;
				// compilation happens again on every call.
				tmp = System.Linq.Expressions.Expression.Lambda<Func<BitfieldDataConverter>>(
						System.Linq.Expressions.Expression.Convert(
							System.Linq.Expressions.Expression.New (this.ConverterType), 
							typeof(BitfieldDataConverter)))
						.Compile ()();
			} catch (Exception) {
				// Any failure, such as a type without a public parameterless constructor or one
				// not derived from BitfieldDataConverter, yields null rather than an exception.
				return null;
			}


			return tmp;
        }

        // Can Use this to make ByteStreams
        public MemoryStream GetRawFromData (object data) {
            // Encoding uses a fresh converter each time, so the result depends only on data; if
            // GetConverter returned null the call below throws NullReferenceException.
            BitfieldDataConverter converter = GetConverter ();
            return converter.ConvertData (data);
        }

        /// <summary>
        /// Returns the description with a trailing space, for example "KPH ".
        /// </summary>
        public override string ToString () {
            return Description + " ";
        }

        /// <summary>
        /// Same ordering as Compare with this instance on the left; a null other throws
        /// NullReferenceException.
        /// </summary>
        public int CompareTo (BitFieldId other) {
            return Value.CompareTo (other.Value);
        }

        /// <summary>
        /// Equal when both ids match; if either argument is null the result is false, even when
        /// both are null.
        /// </summary>
        public bool Equals (BitFieldId x, BitFieldId y) {
            if (x != null && y != null) {
                return x.Value.Equals (y.Value);
            }
            return false;
        }

        /// <summary>
        /// Combines the hash codes of Value and ByteSize with XOR; an int's hash code is the int
        /// itself, so id 3 with size 2 gives 3 ^ 2 = 1.
        /// </summary>
        public int GetHashCode (BitFieldId obj) {
            int hashValue = obj.Value.GetHashCode ();
            int hashSize = obj.ByteSize.GetHashCode ();

            return hashValue ^ hashSize;
        }

        /// <summary>
        /// Returns the items of collectionB, in collectionB's order and keeping its duplicates,
        /// that collectionA contains; a null on either side gives an empty list.
        /// </summary>
        public static List<BitFieldId> IntersectTwoLists (ICollection<BitFieldId> collectionA, ICollection<BitFieldId> collectionB) {
            List<BitFieldId> returnList = new List<BitFieldId> ();
            if (collectionA == null || collectionB == null) {
                return returnList;
            }
            foreach (BitFieldId x in collectionB) {
                // Uses collectionA's own Contains; BitFieldId does not override object.Equals, so
                // for a List this matches the same instance, which holds for the shared static
                // ids.
                if (collectionA.Contains (x)) {
                    returnList.Add (x);
                }
            }
            return returnList;
        }

        /// <summary>
        /// Unlike a collection's own Contains, this matches any entry with the same id, even a
        /// different instance.
        /// </summary>
        public static bool Contains (ICollection<BitFieldId> collection, BitFieldId bitValue) {
            foreach (BitFieldId bit in collection) {
                if (bit.Value == bitValue.Value)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Finds the entry whose key has the same id as bitValue by scanning all keys, so a key
        /// that is a different instance with that id still matches.
        /// </summary>
        public static object GetValue (Dictionary<BitFieldId, object> dictionary, BitFieldId bitValue) {
            foreach (BitFieldId bit in dictionary.Keys) {
                if (bit.Value == bitValue.Value)
                    return dictionary[bit];
            }
            // With no matching key the result is the boxed bool false, not null.
            return false;
        }

        /// <summary>
        /// Returns the items of the larger collection that the smaller one lacks; with equal counts
        /// collectionB is treated as the larger. A = {KPH, GRADE, RPM} and B = {GRADE} give {KPH,
        /// RPM}, and swapping the arguments gives the same; items only in the smaller collection
        /// are never returned.
        /// </summary>
        public static List<BitFieldId> DistinctTwoLists (ICollection<BitFieldId> collectionA, ICollection<BitFieldId> collectionB) {
            List<BitFieldId> returnList = new List<BitFieldId> ();
            if (collectionA == null || collectionB == null) {
                return returnList;
            }
            ICollection<BitFieldId> first, second;
            if (collectionA.Count > collectionB.Count) {
                first = collectionA;
                second = collectionB;
            } else {
                first = collectionB;
                second = collectionA;
            }
            foreach (BitFieldId x in first) {
                bool found = false;
                foreach (BitFieldId y in second) {
                    // The one-argument Equals is object.Equals, so this compares by reference, not
                    // by id.
                    if (x.Equals (y)) {
                        found = true;
                        break;
                    }
                }
                if (!found) {
                    returnList.Add (x);
                }
            }

            return returnList;
        }
    }
}
