/*
 * Parcelable description of a workout: title, target type and value, a list of control values,
 * image, description, media entries, configuration type and a warm-up and cool-down flag. The
 * parcel constructor reads in exactly the order WriteToParcel writes, with the two lists rebuilt
 * through the WorkoutValue and MediaValue creators. The value constructors leave WorkoutId unset
 * and HasWarmUpAndCoolDown at its default of true.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Java.Interop;

namespace DrateNex
{
	public class Wpl : Java.Lang.Object, IParcelable
    {
        public Wpl(Parcel parcel)
        {
            Title = parcel.ReadString();
            TargetType = parcel.ReadString();
            WorkoutId = parcel.ReadString();
            TargetValue = parcel.ReadDouble();
            // Lists are created before ReadTypedList because it fills an existing list rather than
            // returning one.
            Controls = new List<WorkoutValue>();
            parcel.ReadTypedList(Controls, WorkoutValue.GetCreator());
            ImageUri = parcel.ReadString();
            Description = parcel.ReadString();
            Media = new List<MediaValue>();
            parcel.ReadTypedList(Media, MediaValue.GetCreator());
            // The enum and the flag travel as an int and a single byte; any non-zero byte reads
            // back as true.
            ConfigType = (WorkoutConfigType) parcel.ReadInt();
            HasWarmUpAndCoolDown = parcel.ReadByte() != 0;
        }

        public int DescribeContents()
        {
            return 0;
        }

        /// <summary>
        /// Any change here must be mirrored in the Wpl(Parcel) constructor, since the reader relies
        /// only on position.
        /// </summary>
        public virtual void WriteToParcel(Parcel parcel, ParcelableWriteFlags i)
        {
            parcel.WriteString(Title);
            parcel.WriteString(TargetType);
			parcel.WriteString (WorkoutId);
            parcel.WriteDouble(TargetValue);
            parcel.WriteTypedList(Controls);
            parcel.WriteString(ImageUri);
            parcel.WriteString (Description);
            parcel.WriteTypedList (Media);
            parcel.WriteInt((int) ConfigType);
            parcel.WriteByte((sbyte) (HasWarmUpAndCoolDown ? 1 : 0));

        }

        [ExportField("CREATOR")]
        public static GenericParcelableCreator<Wpl> GetCreator()
        {
            return new GenericParcelableCreator<Wpl>((parcel) => { return new Wpl(parcel); });
        }

        public string Title { get; set; }
        public string TargetType { get; set; }
        public string WorkoutId { get; set; }
        public string ImageUri { get; set; }
        public string Description { get; set; }
        public List<WorkoutValue> Controls { get; set; }
        public double TargetValue { get; set; }
        public WorkoutConfigType ConfigType { get; set; }
        /// <summary>
        /// Backed by _hasWarmUp, which starts as true, so a Wpl has warm-up and cool-down unless
        /// told otherwise.
        /// </summary>
        public bool HasWarmUpAndCoolDown { 
            get
            {
                return _hasWarmUp;
            }
            set
            {
                _hasWarmUp = value;
            }
        }
        public List<MediaValue> Media { get; set; }
        public struct ControlTypes
        {
            public const string Mps = "mps";
            public const string Resistance = "resistance";
            public const string Incline = "incline";
            public const string Rpm = "rpm";
            public const string Watts = "watts";
        }

        public const string WORKOUT_TYPE_TIME = "seconds";
        public const string WORKOUT_TYPE_DISTANCE = "meters";
        public const string WORKOUT_TYPE_CALORIE = "calorie";

		public Wpl(string title, string targetType, double targetValue, List<WorkoutValue> controls, string imageUri, string description, List<MediaValue> media, WorkoutConfigType configType)
        {
            Title = title;
            TargetType = targetType;
            TargetValue = targetValue;
            Controls = controls;
            ImageUri = imageUri;
            Description = description;
            Media = media;
            ConfigType = configType;
        }

        private bool _hasWarmUp = true;

		/// <summary>
		/// Same as the full constructor but with a new empty media list in place of one passed in.
		/// </summary>
		public Wpl(string title, string targetType, double targetValue, List<WorkoutValue> controls, string imageUri, string description, WorkoutConfigType configType): this(title, targetType, targetValue, controls, imageUri, description, new List<MediaValue>(), configType)
        {
            
        }
        
        /// <summary>
        /// Leaves every reference property null, including both lists, and the flag true.
        /// </summary>
        public Wpl()
        {
            
        }
    }
}
