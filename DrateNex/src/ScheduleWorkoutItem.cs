/*
 * Pairs an optional event with an optional workout model and a download attempt count, and passes
 * the pair between components as a parcel. Each nested model is preceded by an int flag, 1 if
 * present and 0 if null. The parcel constructor reads the flags in the same order and hands each
 * present model to that model's creator.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using xamarinvelrenia;

namespace DrateNex
{
    public class ScheduleWorkoutItem : Java.Lang.Object, IParcelable
    {
        static GenericParcelableCreator<ScheduleWorkoutItem> _creator;

        public EventModel EventModel { get; set; }
        public WorkoutModel WorkoutModel { get; set; }
        public int DownloadAttempts { get; set; }

        public ScheduleWorkoutItem()
        {
            DownloadAttempts = 0;
        }

        /// <summary>
        /// DownloadAttempts is not written to the parcel, so a restored item starts again at 0.
        /// </summary>
        private ScheduleWorkoutItem(Parcel input)
        {
            DownloadAttempts = 0;
            // Any flag other than 1 leaves that model null and reads nothing more for it.
            if (input.ReadInt() == 1)
            {
                EventModel = EventModel.GetCreator().CreateFromParcel(input) as EventModel;
            }
            if (input.ReadInt() == 1)
            {
                WorkoutModel = WorkoutModel.GetCreator().CreateFromParcel(input) as WorkoutModel;
            }
        }

        public int DescribeContents()
        {
            return 0;
        }

        public void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            if (EventModel == null)
            {
                dest.WriteInt(0);
            }
            else
            {
                dest.WriteInt(1);
                EventModel.WriteToParcel(dest, 0);
            }

            if (WorkoutModel == null)
            {
                dest.WriteInt(0);
            }
            else
            {
                dest.WriteInt(1);
                WorkoutModel.WriteToParcel(dest, 0);
            }
        }

        [ExportField("CREATOR")]
        public static GenericParcelableCreator<ScheduleWorkoutItem> GetCreator()
        {
            // Built on the first request and reused afterwards.
            if (_creator == null)
            {
                _creator = new GenericParcelableCreator<ScheduleWorkoutItem>(parcel =>
                {
                    return new ScheduleWorkoutItem(parcel);
                });
            }
            return _creator;
        }
    }
}
