/*
 * Deserialized workout of the day: ids, image address, scheduled date, user type and workout type,
 * all kept as strings.
 */
namespace xamarinvelrenia
{
    using Android.Runtime;

	[Preserve(AllMembers = true)]
    public class NewWorkoutOfTheDayResponse : BaseResponse
    {
        public string id { get; set; }
        public string image_uri { get; set; }
        public string schedule_date { get; set; }
        public string user_type { get; set; }
        public string workout_id { get; set; }
        public string workout_type { get; set; }
    }
}
