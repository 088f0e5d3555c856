/*
 * Holds one scheduled workout event, built either from a new events response or from a workout of
 * the day response, and passes it between Android components as a parcel. WriteToParcel writes six
 * strings, and the private parcel constructor reads them back in the same order; GetCreator
 * exposes that constructor to Android as the CREATOR field.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace DrateNex
{
    /// <summary>
    /// Represents an individual event. This will handle WOTD's and non-wotd's.
    /// Abstracts the idea away from the user.
    /// </summary>
    public class EventModel : Java.Lang.Object, IParcelable
    {
        static GenericParcelableCreator<EventModel> _creator;

        public string Id { get; set; }
        public string Calendar { get; set; }
        public string Title { get; set; }
        public string Date { get; set; }
        public string WorkoutId { get; set; }
        public string ChallengeId { get; set; }
        public bool IsWOTD { get; private set;}

        /// <summary>
        /// Response for a New Workout
        /// </summary>
        /// <param name="response">Response.</param>
        public EventModel(xamarinvelrenia.NewEventsResponse response)
        {
            Id = response.id;
            Calendar = response.calendar;
            Title = response.title;
            Date = response.date;
            WorkoutId = response.workout_id;
            ChallengeId = response.challenge_id;
            IsWOTD = false;
        }

        /// <summary>
        /// Response for New Work Out of the Day
        /// </summary>
        /// <param name="response">Response.</param>
        public EventModel(xamarinvelrenia.NewWorkoutOfTheDayResponse response)
        {
            // A workout of the day response supplies only an id and a workout id. The other
            // strings are set to empty rather than null, and IsWOTD is true.
            Id = response.id;
            Calendar = "";
            Title = "";
            Date = "";
            WorkoutId = response.workout_id;
            ChallengeId = "";
            IsWOTD = true;
        }

        private EventModel(Parcel input)
        {
            // Reads must follow the write order in WriteToParcel; a new field has to go at the
            // same position in both methods.
            Id = input.ReadString();
            Calendar = input.ReadString();
            Title = input.ReadString();
            Date = input.ReadString();
            WorkoutId = input.ReadString();
            ChallengeId = input.ReadString();
        }

        public int DescribeContents()
        {
            return 0;
        }

        public void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            dest.WriteString(Id);
            dest.WriteString(Calendar);
            dest.WriteString(Title);
            dest.WriteString(Date);
            dest.WriteString(WorkoutId);
            dest.WriteString(ChallengeId);
        }

        /// <summary>
        /// Gets the creator.
        /// </summary>
        /// <returns>The creator.</returns>
        [ExportField("CREATOR")]
        public static GenericParcelableCreator<EventModel> GetCreator()
        {
            // The creator is built on the first request and reused afterwards.
            if (_creator == null)
            {
                _creator = new GenericParcelableCreator<EventModel>((parcel) => { return new EventModel(parcel); });
            }
            return _creator;
        }
    }
}
