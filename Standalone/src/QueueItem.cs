/*
 * Carries an event id and workout id from either a new-event or a workout-of-the-day response,
 * with IsWOTD recording which constructor built it. The other properties keep their defaults.
 */
using xamarinvelrenia;
using DrateNex;

namespace Standalone
{
	public class QueueItem
	{
		public WorkoutModel WorkoutModel { get; set; }
		public string EventId { get; set; }
		public string WorkoutId { get; set; }
		public int DownloadAttempts { get; set; }
		public bool IsWOTD { get; set; }
		public bool ImageWasLoaded { get; set; }

		public QueueItem (NewEventsResponse ev)
		{
			IsWOTD = false;
			EventId = ev.id;
			WorkoutId = ev.workout_id;
		}

		public QueueItem (NewWorkoutOfTheDayResponse ev)
		{
			IsWOTD = true;
			EventId = ev.id;
			WorkoutId = ev.workout_id;
		}
	}
}
