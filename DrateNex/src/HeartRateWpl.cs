/*
 * Models a heart-rate-guided workout as an Android Parcelable. The public constructor picks a
 * per-minute zone schedule from one of two hard-coded tables, chosen by the performance flag and
 * keyed by the exact workout length, and stores it with the bpm and speed ceilings. The Parcel
 * constructor and WriteToParcel carry those four fields through a Parcel after the base class's
 * own fields, so the two must stay in step. GetCreator, exported as the Java CREATOR field, is the
 * route by which Android reaches the private Parcel constructor. CreateControls separately builds
 * incline and speed points of the type the constructor takes as controls, which it hands to the
 * base class unchanged.
 */
using System.Collections.Generic;
using Android.OS;

namespace DrateNex
{
	/// <summary>
	/// Heart-rate-guided workout: a fixed schedule of target zones by elapsed second, plus the
	/// user's heart-rate and speed ceilings.
	/// </summary>
	public class HeartRateWpl : Wpl
	{
		/// <summary>
		/// The schedule of (start second, zone) entries. It is set once, by either constructor, and
		/// never replaced afterwards. Each table call builds a new list, so workouts made by the
		/// public constructor never share one. It is empty when the target length has no table.
		/// </summary>
		private List<HeartRateZone> _heartRateZones;
		/// <summary>
		/// Stored exactly as passed or as read from a Parcel, with no range check. In the code
		/// shown it is only returned by GetMaxBpm and written out by WriteToParcel.
		/// </summary>
		private int _maxBpm;
		/// <summary>
		/// Stored as given and kept as a double on both sides of the Parcel. It is only read back
		/// through GetMaxMps and written to the Parcel.
		/// </summary>
		private double _maxMps;
		/// <summary>
		/// Records which table built the zones. After a Parcel restore the zones come from the
		/// Parcel, not from this flag, so the two agree only because they were written together.
		/// </summary>
		private bool _isPerformance;

		#region Constructor

		/// <summary>
		/// Rebuilds a workout from a Parcel when it is passed between screens. The zone list is
		/// read back as it was stored, not regenerated from the target length.
		/// </summary>
		private HeartRateWpl(Parcel inParcel) : base(inParcel)
		{
			// ReadTypedList fills a list that the caller supplies, so an empty one is created
			// first. The HeartRateZone creator builds each element in stored order, which keeps
			// the rising start-second order of the table.
			_heartRateZones = new List<HeartRateZone>();
			inParcel.ReadTypedList(_heartRateZones, HeartRateZone.GetCreator());

			// The ceilings are read with ReadInt and ReadDouble to match WriteInt and WriteDouble.
			// Reading the double as an int, or the reverse, would misread every field after it.
			_maxBpm = inParcel.ReadInt();
			_maxMps = inParcel.ReadDouble();
			// Reads must follow exactly the order and types used in WriteToParcel: base fields,
			// zone list, max bpm, max speed, then the flag. Reordering either side shifts every
			// later value.
			_isPerformance = inParcel.ReadInt() != 0;
		}

		/// <summary>
		/// Writes the base fields first, then this class's fields in the order the Parcel
		/// constructor reads them back.
		/// </summary>
		public override void WriteToParcel(Parcel parcel, ParcelableWriteFlags i)
		{
			// The base fields go out first because the base Parcel constructor, run through ":
			// base(inParcel)", consumes them before this class reads its zone list.
			base.WriteToParcel(parcel, i);
			// Writes the zones together with their count, so an empty list from an unlisted length
			// is restored as an empty list, not null. HeartRateZone must be Parcelable for this
			// call, and its creator must read what it writes.
			parcel.WriteTypedList(_heartRateZones);

			parcel.WriteInt(_maxBpm);
			parcel.WriteDouble(_maxMps);
			// Parcel has no bool writer here, so the flag goes out as 1 or 0 and is read back as
			// "not zero".
			parcel.WriteInt(_isPerformance ? 1 : 0);
		}

		/// <summary>
		/// ExportField publishes the returned creator as the static Java CREATOR field, which
		/// Android looks up by that name to rebuild the object. The "new" modifier hides the base
		/// class's GetCreator, so unparcelling yields a HeartRateWpl and not the base type.
		/// </summary>
		[Java.Interop.ExportField("CREATOR")]
		public new static GenericParcelableCreator<HeartRateWpl> GetCreator()
		{
			// Each call returns a new creator. Its lambda is the only route from outside this
			// class to the private Parcel constructor.
			return new GenericParcelableCreator<HeartRateWpl>((parcel) => { return new HeartRateWpl(parcel); });
		}

		/// <summary>
		/// Zones are picked from a fixed table by targetSeconds, so only 1200, 1800, 2400, 3000 and
		/// 3600 give a schedule; any other length leaves the zone list empty rather than failing.
		/// </summary>
		public HeartRateWpl(int maxBpm, double maxMps, int targetSeconds, bool isPerformance, List<WorkoutValue> controls) : base("Heart Rate Goal", "seconds", targetSeconds, controls, "", "", WorkoutConfigType.HeartRate)
		{
			// isPerformance chooses the interval-style table; otherwise the steadier endurance
			// table is used.
			_heartRateZones = isPerformance ? GetPerformanceZones(targetSeconds) : GetEnduranceZones(targetSeconds);
			// Neither ceiling is checked, so zero or negative values are kept as they are and are
			// later written to a Parcel unchanged.
			_maxBpm = maxBpm;
			_maxMps = maxMps;
			// The flag is kept so it survives parcelling and so IsPerformance can report which
			// table produced the zones.
			_isPerformance = isPerformance;
		}

		#endregion

		#region Accessors

		/// <summary>
		/// Returns the stored list itself, so changes made by a caller alter this workout and what
		/// is later written to a Parcel.
		/// </summary>
		public List<HeartRateZone> GetHeartRateZones()
		{
			return _heartRateZones;
		}

		/// <summary>
		/// Returns the ceiling as it was passed in or read back from a Parcel. This class never
		/// uses the value itself.
		/// </summary>
		public int GetMaxBpm()
		{
			return _maxBpm;
		}
		/// <summary>
		/// Returns the speed ceiling unchanged. Nothing in this class converts it or compares it
		/// with the "mps" control points from CreateControls.
		/// </summary>
		public double GetMaxMps()
		{
			return _maxMps;
		}
		/// <summary>
		/// Reports only which table was chosen. No setter exists, so the zone list and this flag
		/// cannot drift apart within one instance.
		/// </summary>
		public bool IsPerformance()
		{
			return _isPerformance;
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Each entry is (start second, zone), one per minute, so a 20 minute plan is 21 entries, 0
		/// through 1200. Unlisted lengths fall through the switch and return an empty list. Entries
		/// must stay in rising start-second order.
		/// </summary>
		public static List<HeartRateZone> GetPerformanceZones(int targetSeconds)
		{
			// A new list is built on every call, so a caller may change the result without
			// touching any other workout's schedule.
			List<HeartRateZone> heartRateZones = new List<HeartRateZone>();

			// The switch matches exact values only. For example, 1500 or 1201 matches no case and
			// returns the empty list; negative or zero lengths do the same.
			switch (targetSeconds)
			{
				// Two warm-up minutes in zone 1, then blocks alternating zones 2 and 3, ending in
				// zone 1 at second 1200.
				case 1200: // 20 minutes
					heartRateZones.Add(new HeartRateZone(0, 1));
					heartRateZones.Add(new HeartRateZone(60, 1));
					heartRateZones.Add(new HeartRateZone(120, 2));
					heartRateZones.Add(new HeartRateZone(180, 2));
					heartRateZones.Add (new HeartRateZone(240, 2));
					heartRateZones.Add(new HeartRateZone(300, 2));
					heartRateZones.Add(new HeartRateZone(360, 3));
					heartRateZones.Add (new HeartRateZone(420, 3));
					heartRateZones.Add(new HeartRateZone(480, 3));
					heartRateZones.Add (new HeartRateZone(540, 3));
					heartRateZones.Add(new HeartRateZone(600, 2));
					heartRateZones.Add(new HeartRateZone(660, 2));
					heartRateZones.Add(new HeartRateZone(720, 2));
					heartRateZones.Add(new HeartRateZone(780, 2));
					heartRateZones.Add(new HeartRateZone(840, 3));
					heartRateZones.Add(new HeartRateZone(900, 3));
					heartRateZones.Add(new HeartRateZone(960, 3));
					heartRateZones.Add(new HeartRateZone(1020, 3));
					heartRateZones.Add(new HeartRateZone(1080, 2));
					heartRateZones.Add(new HeartRateZone(1140, 2));
					heartRateZones.Add(new HeartRateZone(1200, 1));
					break;
				// After the warm-up, two minutes of zone 3 follow every three minutes of zone 2,
				// repeated through the half hour.
				case 1800: // 30 minutes
					heartRateZones.Add(new HeartRateZone(0, 1));
					heartRateZones.Add(new HeartRateZone(60, 1));
					heartRateZones.Add(new HeartRateZone(120, 2));
					heartRateZones.Add(new HeartRateZone(180, 2));
					heartRateZones.Add(new HeartRateZone(240, 2));
					heartRateZones.Add(new HeartRateZone(300, 2));
					heartRateZones.Add(new HeartRateZone(360, 3));
					heartRateZones.Add(new HeartRateZone(420, 3));
					heartRateZones.Add(new HeartRateZone(480, 2));
					heartRateZones.Add(new HeartRateZone(540, 2));
					heartRateZones.Add(new HeartRateZone(600, 2));
					heartRateZones.Add(new HeartRateZone(660, 3));
					heartRateZones.Add(new HeartRateZone(720, 3));
					heartRateZones.Add(new HeartRateZone(780, 2));
					heartRateZones.Add(new HeartRateZone(840, 2));
					heartRateZones.Add(new HeartRateZone(900, 2));
					heartRateZones.Add(new HeartRateZone(960, 3));
					heartRateZones.Add(new HeartRateZone(1020, 3));
					heartRateZones.Add(new HeartRateZone(1080, 2));
					heartRateZones.Add(new HeartRateZone(1140, 2));
					heartRateZones.Add(new HeartRateZone(1200, 2));
					heartRateZones.Add(new HeartRateZone(1260, 3));
					heartRateZones.Add(new HeartRateZone(1320, 3));
					heartRateZones.Add(new HeartRateZone(1380, 2));
					heartRateZones.Add(new HeartRateZone(1440, 2));
					heartRateZones.Add(new HeartRateZone(1500, 2));
					heartRateZones.Add(new HeartRateZone(1560, 3));
					heartRateZones.Add(new HeartRateZone(1620, 3));
					heartRateZones.Add(new HeartRateZone(1680, 2));
					heartRateZones.Add(new HeartRateZone(1740, 2));
					heartRateZones.Add(new HeartRateZone(1800, 1));
					break;
				// Eight minutes of zone 2 before the first zone 3 block, then two-minute steps
				// alternating zones 3 and 2.
				case 2400: // 40 minutes
					heartRateZones.Add(new HeartRateZone(0, 1));
					heartRateZones.Add(new HeartRateZone(60, 1));
					heartRateZones.Add(new HeartRateZone(120, 2));
					heartRateZones.Add(new HeartRateZone(180, 2));
					heartRateZones.Add(new HeartRateZone(240, 2));
					heartRateZones.Add(new HeartRateZone(300, 2));
					heartRateZones.Add(new HeartRateZone(360, 2));
					heartRateZones.Add(new HeartRateZone(420, 2));
					heartRateZones.Add(new HeartRateZone(480, 2));
					heartRateZones.Add(new HeartRateZone(540, 2));
					heartRateZones.Add(new HeartRateZone(600, 3));
					heartRateZones.Add(new HeartRateZone(660, 3));
					heartRateZones.Add(new HeartRateZone(720, 2));
					heartRateZones.Add(new HeartRateZone(780, 2));
					heartRateZones.Add(new HeartRateZone(840, 3));
					heartRateZones.Add(new HeartRateZone(900, 3));
					heartRateZones.Add(new HeartRateZone(960, 2));
					heartRateZones.Add(new HeartRateZone(1020, 2));
					heartRateZones.Add(new HeartRateZone(1080, 3));
					heartRateZones.Add(new HeartRateZone(1140, 3));
					heartRateZones.Add(new HeartRateZone(1200, 2));
					heartRateZones.Add(new HeartRateZone(1260, 2));
					heartRateZones.Add(new HeartRateZone(1320, 3));
					heartRateZones.Add(new HeartRateZone(1380, 3));
					heartRateZones.Add(new HeartRateZone(1440, 2));
					heartRateZones.Add(new HeartRateZone(1500, 2));
					heartRateZones.Add(new HeartRateZone(1560, 3));
					heartRateZones.Add(new HeartRateZone(1620, 3));
					heartRateZones.Add(new HeartRateZone(1680, 2));
					heartRateZones.Add(new HeartRateZone(1740, 2));
					heartRateZones.Add(new HeartRateZone(1800, 3));
					heartRateZones.Add(new HeartRateZone(1860, 3));
					heartRateZones.Add(new HeartRateZone(1920, 2));
					heartRateZones.Add(new HeartRateZone(1980, 2));
					heartRateZones.Add(new HeartRateZone(2040, 3));
					heartRateZones.Add(new HeartRateZone(2100, 3));
					heartRateZones.Add(new HeartRateZone(2160, 2));
					heartRateZones.Add(new HeartRateZone(2220, 2));
					heartRateZones.Add(new HeartRateZone(2280, 2));
					heartRateZones.Add(new HeartRateZone(2340, 2));
					heartRateZones.Add(new HeartRateZone(2400, 1));
					break;
				// Identical to the 2400 table through second 2100. It then keeps alternating
				// two-minute blocks of zones 2 and 3 up to second 2940, ending with zone 2 at
				// seconds 2940 and 3000. That gives 51 entries, 0 through 3000.
				case 3000: // 50 minutes
					heartRateZones.Add(new HeartRateZone(0, 1));
					heartRateZones.Add(new HeartRateZone(60, 1));
					heartRateZones.Add(new HeartRateZone(120, 2));
					heartRateZones.Add(new HeartRateZone(180, 2));
					heartRateZones.Add(new HeartRateZone(240, 2));
					heartRateZones.Add(new HeartRateZone(300, 2));
					heartRateZones.Add(new HeartRateZone(360, 2));
					heartRateZones.Add(new HeartRateZone(420, 2));
					heartRateZones.Add(new HeartRateZone(480, 2));
					heartRateZones.Add(new HeartRateZone(540, 2));
					heartRateZones.Add(new HeartRateZone(600, 3));
					heartRateZones.Add(new HeartRateZone(660, 3));
					heartRateZones.Add(new HeartRateZone(720, 2));
					heartRateZones.Add(new HeartRateZone(780, 2));
					heartRateZones.Add(new HeartRateZone(840, 3));
					heartRateZones.Add(new HeartRateZone(900, 3));
					heartRateZones.Add(new HeartRateZone(960, 2));
					heartRateZones.Add(new HeartRateZone(1020, 2));
					heartRateZones.Add(new HeartRateZone(1080, 3));
					heartRateZones.Add(new HeartRateZone(1140, 3));
					heartRateZones.Add(new HeartRateZone(1200, 2));
					heartRateZones.Add(new HeartRateZone(1260, 2));
					heartRateZones.Add(new HeartRateZone(1320, 3));
					heartRateZones.Add(new HeartRateZone(1380, 3));
					heartRateZones.Add(new HeartRateZone(1440, 2));
					heartRateZones.Add(new HeartRateZone(1500, 2));
					heartRateZones.Add(new HeartRateZone(1560, 3));
					heartRateZones.Add(new HeartRateZone(1620, 3));
					heartRateZones.Add(new HeartRateZone(1680, 2));
					heartRateZones.Add(new HeartRateZone(1740, 2));
					heartRateZones.Add(new HeartRateZone(1800, 3));
					heartRateZones.Add(new HeartRateZone(1860, 3));
					heartRateZones.Add(new HeartRateZone(1920, 2));
					heartRateZones.Add(new HeartRateZone(1980, 2));
					heartRateZones.Add(new HeartRateZone(2040, 3));
					heartRateZones.Add(new HeartRateZone(2100, 3));
					heartRateZones.Add(new HeartRateZone(2160, 2));
					heartRateZones.Add(new HeartRateZone(2220, 2));
					heartRateZones.Add(new HeartRateZone(2280, 3));
					heartRateZones.Add(new HeartRateZone(2340, 3));
					heartRateZones.Add(new HeartRateZone(2400, 2));
					heartRateZones.Add(new HeartRateZone(2460, 2));
					heartRateZones.Add(new HeartRateZone(2520, 3));
					heartRateZones.Add(new HeartRateZone(2580, 3));
					heartRateZones.Add(new HeartRateZone(2640, 2));
					heartRateZones.Add(new HeartRateZone(2700, 2));
					heartRateZones.Add(new HeartRateZone(2760, 3));
					heartRateZones.Add(new HeartRateZone(2820, 3));
					heartRateZones.Add(new HeartRateZone(2880, 2));
					heartRateZones.Add(new HeartRateZone(2940, 2));
					heartRateZones.Add(new HeartRateZone(3000, 2));
					break;
				// The only plan that reaches zone 4, for a single minute at the end of each
				// climbing block, at seconds 1260, 1740, 2220 and 2700.
				case 3600: // 60 minutes
					// Eight minutes of zone 2 after the warm-up, then four minutes of zone 3. Each
					// later climb is four minutes of zone 2, three of zone 3 and one of zone 4. A
					// last four-minute zone 3 block from second 3000 is followed by six minutes of
					// zone 2 and zone 1 at second 3600, for 61 entries.
					heartRateZones.Add(new HeartRateZone(0, 1));
					heartRateZones.Add(new HeartRateZone(60, 1));
					heartRateZones.Add(new HeartRateZone(120, 2));
					heartRateZones.Add(new HeartRateZone(180, 2));
					heartRateZones.Add(new HeartRateZone(240, 2));
					heartRateZones.Add(new HeartRateZone(300, 2));
					heartRateZones.Add(new HeartRateZone(360, 2));
					heartRateZones.Add(new HeartRateZone(420, 2));
					heartRateZones.Add(new HeartRateZone(480, 2));
					heartRateZones.Add(new HeartRateZone(540, 2));
					heartRateZones.Add(new HeartRateZone(600, 3));
					heartRateZones.Add(new HeartRateZone(660, 3));
					heartRateZones.Add(new HeartRateZone(720, 3));
					heartRateZones.Add(new HeartRateZone(780, 3));
					heartRateZones.Add(new HeartRateZone(840, 2));
					heartRateZones.Add(new HeartRateZone(900, 2));
					heartRateZones.Add(new HeartRateZone(960, 2));
					heartRateZones.Add(new HeartRateZone(1020, 2));
					heartRateZones.Add(new HeartRateZone(1080, 3));
					heartRateZones.Add(new HeartRateZone(1140, 3));
					heartRateZones.Add(new HeartRateZone(1200, 3));
					heartRateZones.Add(new HeartRateZone(1260, 4));
					heartRateZones.Add(new HeartRateZone(1320, 2));
					heartRateZones.Add(new HeartRateZone(1380, 2));
					heartRateZones.Add(new HeartRateZone(1440, 2));
					heartRateZones.Add(new HeartRateZone(1500, 2));
					heartRateZones.Add(new HeartRateZone(1560, 3));
					heartRateZones.Add(new HeartRateZone(1620, 3));
					heartRateZones.Add(new HeartRateZone(1680, 3));
					heartRateZones.Add(new HeartRateZone(1740, 4));
					heartRateZones.Add(new HeartRateZone(1800, 2));
					heartRateZones.Add(new HeartRateZone(1860, 2));
					heartRateZones.Add(new HeartRateZone(1920, 2));
					heartRateZones.Add(new HeartRateZone(1980, 2));
					heartRateZones.Add(new HeartRateZone(2040, 3));
					heartRateZones.Add(new HeartRateZone(2100, 3));
					heartRateZones.Add(new HeartRateZone(2160, 3));
					heartRateZones.Add(new HeartRateZone(2220, 4));
					heartRateZones.Add(new HeartRateZone(2280, 2));
					heartRateZones.Add(new HeartRateZone(2340, 2));
					heartRateZones.Add(new HeartRateZone(2400, 2));
					heartRateZones.Add(new HeartRateZone(2460, 2));
					heartRateZones.Add(new HeartRateZone(2520, 3));
					heartRateZones.Add(new HeartRateZone(2580, 3));
					heartRateZones.Add(new HeartRateZone(2640, 3));
					heartRateZones.Add(new HeartRateZone(2700, 4));
					heartRateZones.Add(new HeartRateZone(2760, 2));
					heartRateZones.Add(new HeartRateZone(2820, 2));
					heartRateZones.Add(new HeartRateZone(2880, 2));
					heartRateZones.Add(new HeartRateZone(2940, 2));
					heartRateZones.Add(new HeartRateZone(3000, 3));
					heartRateZones.Add(new HeartRateZone(3060, 3));
					heartRateZones.Add(new HeartRateZone(3120, 3));
					heartRateZones.Add(new HeartRateZone(3180, 3));
					heartRateZones.Add(new HeartRateZone(3240, 2));
					heartRateZones.Add(new HeartRateZone(3300, 2));
					heartRateZones.Add(new HeartRateZone(3360, 2));
					heartRateZones.Add(new HeartRateZone(3420, 2));
					heartRateZones.Add(new HeartRateZone(3480, 2));
					heartRateZones.Add(new HeartRateZone(3540, 2));
					heartRateZones.Add(new HeartRateZone(3600, 1));
					break;
			}

			// The list is returned even when empty. The public constructor stores it as it is, so
			// an unlisted length yields a workout with no zones rather than an error.
			return heartRateZones;
		}

		/// <summary>
		/// Same entry format and rule as GetPerformanceZones, with more zone 3 and fewer drops back
		/// to zone 2. Unlisted lengths return an empty list.
		/// </summary>
		private static List<HeartRateZone> GetEnduranceZones(int targetSeconds)
		{
			// As in GetPerformanceZones, a new list is built per call, so results are never shared
			// between workouts.
			List<HeartRateZone> heartRateZones = new List<HeartRateZone>();

			// Exact-match lookup again: for example, 2700 or 900 falls through every case and the
			// method returns an empty list.
			switch (targetSeconds)
			{
				// Three-minute zone 3 blocks split by single minutes of zone 2.
				case 1200: // 20 minutes
					heartRateZones.Add(new HeartRateZone(0, 1));
					heartRateZones.Add(new HeartRateZone(60, 1));
					heartRateZones.Add(new HeartRateZone(120, 2));
					heartRateZones.Add(new HeartRateZone(180, 2));
					heartRateZones.Add(new HeartRateZone(240, 2));
					heartRateZones.Add(new HeartRateZone(300, 2));
					heartRateZones.Add(new HeartRateZone(360, 2));
					heartRateZones.Add(new HeartRateZone(420, 3));
					heartRateZones.Add(new HeartRateZone(480, 3));
					heartRateZones.Add(new HeartRateZone(540, 3));
					heartRateZones.Add(new HeartRateZone(600, 2));
					heartRateZones.Add(new HeartRateZone(660, 3));
					heartRateZones.Add(new HeartRateZone(720, 3));
					heartRateZones.Add(new HeartRateZone(780, 3));
					heartRateZones.Add(new HeartRateZone(840, 2));
					heartRateZones.Add(new HeartRateZone(900, 3));
					heartRateZones.Add(new HeartRateZone(960, 3));
					heartRateZones.Add(new HeartRateZone(1020, 3));
					heartRateZones.Add(new HeartRateZone(1080, 2));
					heartRateZones.Add(new HeartRateZone(1140, 2));
					heartRateZones.Add(new HeartRateZone(1200, 2));
					break;
				// Repeats the 20 minute table through second 1080. It then continues with
				// three-minute zone 3 blocks split by single zone 2 minutes, with a shorter
				// two-minute block at 1620 and 1680, then zone 2 at 1740 and zone 1 at 1800. That
				// makes 31 entries.
				case 1800: // 30 minutes
					heartRateZones.Add(new HeartRateZone(0, 1));
					heartRateZones.Add(new HeartRateZone(60, 1));
					heartRateZones.Add(new HeartRateZone(120, 2));
					heartRateZones.Add(new HeartRateZone(180, 2));
					heartRateZones.Add(new HeartRateZone(240, 2));
					heartRateZones.Add(new HeartRateZone(300, 2));
					heartRateZones.Add(new HeartRateZone(360, 2));
					heartRateZones.Add(new HeartRateZone(420, 3));
					heartRateZones.Add(new HeartRateZone(480, 3));
					heartRateZones.Add(new HeartRateZone(540, 3));
					heartRateZones.Add(new HeartRateZone(600, 2));
					heartRateZones.Add(new HeartRateZone(660, 3));
					heartRateZones.Add(new HeartRateZone(720, 3));
					heartRateZones.Add(new HeartRateZone(780, 3));
					heartRateZones.Add(new HeartRateZone(840, 2));
					heartRateZones.Add(new HeartRateZone(900, 3));
					heartRateZones.Add(new HeartRateZone(960, 3));
					heartRateZones.Add(new HeartRateZone(1020, 3));
					heartRateZones.Add(new HeartRateZone(1080, 2));
					heartRateZones.Add(new HeartRateZone(1140, 3));
					heartRateZones.Add(new HeartRateZone(1200, 3));
					heartRateZones.Add(new HeartRateZone(1260, 3));
					heartRateZones.Add(new HeartRateZone(1320, 2));
					heartRateZones.Add(new HeartRateZone(1380, 3));
					heartRateZones.Add(new HeartRateZone(1440, 3));
					heartRateZones.Add(new HeartRateZone(1500, 3));
					heartRateZones.Add(new HeartRateZone(1560, 2));
					heartRateZones.Add(new HeartRateZone(1620, 3));
					heartRateZones.Add(new HeartRateZone(1680, 3));
					heartRateZones.Add(new HeartRateZone(1740, 2));
					heartRateZones.Add(new HeartRateZone(1800, 1));
					break;
				// After four minutes of zone 2 from second 120, two-minute blocks alternate zones
				// 3 and 2, starting with zone 3 at 360. The final four entries, 2160 through 2340,
				// are all zone 2.
				case 2400: // 40 minutes
					heartRateZones.Add(new HeartRateZone(0, 1));
					heartRateZones.Add(new HeartRateZone(60, 1));
					heartRateZones.Add(new HeartRateZone(120, 2));
					heartRateZones.Add(new HeartRateZone(180, 2));
					heartRateZones.Add(new HeartRateZone(240, 2));
					heartRateZones.Add(new HeartRateZone(300, 2));
					heartRateZones.Add(new HeartRateZone(360, 3));
					heartRateZones.Add(new HeartRateZone(420, 3));
					heartRateZones.Add(new HeartRateZone(480, 2));
					heartRateZones.Add(new HeartRateZone(540, 2));
					heartRateZones.Add(new HeartRateZone(600, 3));
					heartRateZones.Add(new HeartRateZone(660, 3));
					heartRateZones.Add(new HeartRateZone(720, 2));
					heartRateZones.Add(new HeartRateZone(780, 2));
					heartRateZones.Add(new HeartRateZone(840, 3));
					heartRateZones.Add(new HeartRateZone(900, 3));
					heartRateZones.Add(new HeartRateZone(960, 2));
					heartRateZones.Add(new HeartRateZone(1020, 2));
					heartRateZones.Add(new HeartRateZone(1080, 3));
					heartRateZones.Add(new HeartRateZone(1140, 3));
					heartRateZones.Add(new HeartRateZone(1200, 2));
					heartRateZones.Add(new HeartRateZone(1260, 2));
					heartRateZones.Add(new HeartRateZone(1320, 3));
					heartRateZones.Add(new HeartRateZone(1380, 3));
					heartRateZones.Add(new HeartRateZone(1440, 2));
					heartRateZones.Add(new HeartRateZone(1500, 2));
					heartRateZones.Add(new HeartRateZone(1560, 3));
					heartRateZones.Add(new HeartRateZone(1620, 3));
					heartRateZones.Add(new HeartRateZone(1680, 2));
					heartRateZones.Add(new HeartRateZone(1740, 2));
					heartRateZones.Add(new HeartRateZone(1800, 3));
					heartRateZones.Add(new HeartRateZone(1860, 3));
					heartRateZones.Add(new HeartRateZone(1920, 2));
					heartRateZones.Add(new HeartRateZone(1980, 2));
					heartRateZones.Add(new HeartRateZone(2040, 3));
					heartRateZones.Add(new HeartRateZone(2100, 3));
					heartRateZones.Add(new HeartRateZone(2160, 2));
					heartRateZones.Add(new HeartRateZone(2220, 2));
					heartRateZones.Add(new HeartRateZone(2280, 2));
					heartRateZones.Add(new HeartRateZone(2340, 2));
					break;
				// Seven minutes of zone 2 follow the warm-up, from 120 to 480. Two-minute blocks
				// then alternate zones 3 and 2, starting with zone 3 at 540. The four entries from
				// 2820 to 3000 are zone 2, for 51 entries in all.
				case 3000: // 50 minutes
					heartRateZones.Add(new HeartRateZone(0, 1));
					heartRateZones.Add(new HeartRateZone(60, 1));
					heartRateZones.Add(new HeartRateZone(120, 2));
					heartRateZones.Add(new HeartRateZone(180, 2));
					heartRateZones.Add(new HeartRateZone(240, 2));
					heartRateZones.Add(new HeartRateZone(300, 2));
					heartRateZones.Add(new HeartRateZone(360, 2));
					heartRateZones.Add(new HeartRateZone(420, 2));
					heartRateZones.Add(new HeartRateZone(480, 2));
					heartRateZones.Add(new HeartRateZone(540, 3));
					heartRateZones.Add(new HeartRateZone(600, 3));
					heartRateZones.Add(new HeartRateZone(660, 2));
					heartRateZones.Add(new HeartRateZone(720, 2));
					heartRateZones.Add(new HeartRateZone(780, 3));
					heartRateZones.Add(new HeartRateZone(840, 3));
					heartRateZones.Add(new HeartRateZone(900, 2));
					heartRateZones.Add(new HeartRateZone(960, 2));
					heartRateZones.Add(new HeartRateZone(1020, 3));
					heartRateZones.Add(new HeartRateZone(1080, 3));
					heartRateZones.Add(new HeartRateZone(1140, 2));
					heartRateZones.Add(new HeartRateZone(1200, 2));
					heartRateZones.Add(new HeartRateZone(1260, 3));
					heartRateZones.Add(new HeartRateZone(1320, 3));
					heartRateZones.Add(new HeartRateZone(1380, 2));
					heartRateZones.Add(new HeartRateZone(1440, 2));
					heartRateZones.Add(new HeartRateZone(1500, 3));
					heartRateZones.Add(new HeartRateZone(1560, 3));
					heartRateZones.Add(new HeartRateZone(1620, 2));
					heartRateZones.Add(new HeartRateZone(1680, 2));
					heartRateZones.Add(new HeartRateZone(1740, 3));
					heartRateZones.Add(new HeartRateZone(1800, 3));
					heartRateZones.Add(new HeartRateZone(1860, 2));
					heartRateZones.Add(new HeartRateZone(1920, 2));
					heartRateZones.Add(new HeartRateZone(1980, 3));
					heartRateZones.Add(new HeartRateZone(2040, 3));
					heartRateZones.Add(new HeartRateZone(2100, 2));
					heartRateZones.Add(new HeartRateZone(2160, 2));
					heartRateZones.Add(new HeartRateZone(2220, 3));
					heartRateZones.Add(new HeartRateZone(2280, 3));
					heartRateZones.Add(new HeartRateZone(2340, 2));
					heartRateZones.Add(new HeartRateZone(2400, 2));
					heartRateZones.Add(new HeartRateZone(2460, 3));
					heartRateZones.Add(new HeartRateZone(2520, 3));
					heartRateZones.Add(new HeartRateZone(2580, 2));
					heartRateZones.Add(new HeartRateZone(2640, 2));
					heartRateZones.Add(new HeartRateZone(2700, 3));
					heartRateZones.Add(new HeartRateZone(2760, 3));
					heartRateZones.Add(new HeartRateZone(2820, 2));
					heartRateZones.Add(new HeartRateZone(2880, 2));
					heartRateZones.Add(new HeartRateZone(2940, 2));
					heartRateZones.Add(new HeartRateZone(3000, 2));
					break;
				// After the warm-up, four-minute blocks alternate between zones 3 and 2 until the
				// final minute in zone 1 at second 3600.
				case 3600: // 60 minutes
					heartRateZones.Add(new HeartRateZone(0, 1));
					heartRateZones.Add(new HeartRateZone(60, 1));
					heartRateZones.Add(new HeartRateZone(120, 2));
					heartRateZones.Add(new HeartRateZone(180, 2));
					heartRateZones.Add(new HeartRateZone(240, 2));
					heartRateZones.Add(new HeartRateZone(300, 2));
					heartRateZones.Add(new HeartRateZone(360, 2));
					heartRateZones.Add(new HeartRateZone(420, 3));
					heartRateZones.Add(new HeartRateZone(480, 3));
					heartRateZones.Add(new HeartRateZone(540, 3));
					heartRateZones.Add(new HeartRateZone(600, 3));
					heartRateZones.Add(new HeartRateZone(660, 2));
					heartRateZones.Add(new HeartRateZone(720, 2));
					heartRateZones.Add(new HeartRateZone(780, 2));
					heartRateZones.Add(new HeartRateZone(840, 2));
					heartRateZones.Add(new HeartRateZone(900, 3));
					heartRateZones.Add(new HeartRateZone(960, 3));
					heartRateZones.Add(new HeartRateZone(1020, 3));
					heartRateZones.Add(new HeartRateZone(1080, 3));
					heartRateZones.Add(new HeartRateZone(1140, 2));
					heartRateZones.Add(new HeartRateZone(1200, 2));
					heartRateZones.Add(new HeartRateZone(1260, 2));
					heartRateZones.Add(new HeartRateZone(1320, 2));
					heartRateZones.Add(new HeartRateZone(1380, 3));
					heartRateZones.Add(new HeartRateZone(1440, 3));
					heartRateZones.Add(new HeartRateZone(1500, 3));
					heartRateZones.Add(new HeartRateZone(1560, 3));
					heartRateZones.Add(new HeartRateZone(1620, 2));
					heartRateZones.Add(new HeartRateZone(1680, 2));
					heartRateZones.Add(new HeartRateZone(1740, 2));
					heartRateZones.Add(new HeartRateZone(1800, 2));
					heartRateZones.Add(new HeartRateZone(1860, 3));
					heartRateZones.Add(new HeartRateZone(1920, 3));
					heartRateZones.Add(new HeartRateZone(1980, 3));
					heartRateZones.Add(new HeartRateZone(2040, 3));
					heartRateZones.Add(new HeartRateZone(2100, 2));
					heartRateZones.Add(new HeartRateZone(2160, 2));
					heartRateZones.Add(new HeartRateZone(2220, 2));
					heartRateZones.Add(new HeartRateZone(2280, 2));
					heartRateZones.Add(new HeartRateZone(2340, 3));
					heartRateZones.Add(new HeartRateZone(2400, 3));
					heartRateZones.Add(new HeartRateZone(2460, 3));
					heartRateZones.Add(new HeartRateZone(2520, 3));
					heartRateZones.Add(new HeartRateZone(2580, 2));
					heartRateZones.Add(new HeartRateZone(2640, 2));
					heartRateZones.Add(new HeartRateZone(2700, 2));
					heartRateZones.Add(new HeartRateZone(2760, 2));
					heartRateZones.Add(new HeartRateZone(2820, 3));
					heartRateZones.Add(new HeartRateZone(2880, 3));
					heartRateZones.Add(new HeartRateZone(2940, 3));
					heartRateZones.Add(new HeartRateZone(3000, 3));
					heartRateZones.Add(new HeartRateZone(3060, 2));
					heartRateZones.Add(new HeartRateZone(3120, 2));
					heartRateZones.Add(new HeartRateZone(3180, 2));
					heartRateZones.Add(new HeartRateZone(3240, 2));
					heartRateZones.Add(new HeartRateZone(3300, 3));
					heartRateZones.Add(new HeartRateZone(3360, 3));
					heartRateZones.Add(new HeartRateZone(3420, 3));
					heartRateZones.Add(new HeartRateZone(3480, 3));
					heartRateZones.Add(new HeartRateZone(3540, 2));
					heartRateZones.Add(new HeartRateZone(3600, 1));
					break;
			}

			// An empty list is returned for any unlisted length, the same as in the performance
			// table.
			return heartRateZones;
		}

		/// <summary>
		/// Builds the starting and ending points for incline and speed. Each value is paired with
		/// the second at which it applies: 0 at the start, targetSeconds at the end.
		/// </summary>
		public static List<WorkoutValue> CreateControls(int targetSeconds, bool isMetric)
		{
			// The result always holds exactly four entries in this order: start incline, start
			// speed, end incline, end speed.
			List<WorkoutValue> controls = new List<WorkoutValue>();

			// The workout starts flat.
			controls.Add(new WorkoutValue(0, 0, "incline"));
			// The starting speed is 5 when isMetric is true and 3 otherwise, and
			// UnitUtil.EnsureMps turns it into the value stored under "mps".
			controls.Add(new WorkoutValue(UnitUtil.EnsureMps(isMetric, isMetric ? 5 : 3), 0, "mps"));
			// End points at targetSeconds set incline and speed back to 0. For 1800 both entries
			// sit at second 1800.
			controls.Add(new WorkoutValue(0, targetSeconds, "incline"));
			// targetSeconds is not checked against the zone tables. For 1500 the end points sit at
			// second 1500 even though neither table has a schedule for that length.
			controls.Add(new WorkoutValue(0, targetSeconds, "mps"));

			// The returned list matches the type of the public constructor's controls parameter,
			// which that constructor passes to the base class without changing it.
			return controls;
		}

		#endregion
	}
}
