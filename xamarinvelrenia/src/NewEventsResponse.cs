namespace xamarinvelrenia
{
    /// <summary>
    /// Response for if any events were successfully retrieved
    /// </summary>
    public class NewEventsResponse : BaseResponse
    {
        /// <summary>
        /// ID of this event
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// Name of the calendar of this event
        /// </summary>
        public string calendar { get; set; }

        /// <summary>
        /// Title of the workout/program for this event
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// Date of this event
        /// </summary>
        public string date { get; set; }

        /// <summary>
        /// ID of the workout this event is associated with
        /// </summary>
        public string workout_id { get; set; }

        /// <summary>
        /// Challenge ID if this workout is associated with a challenge
        /// </summary>
        public string challenge_id { get; set; }

    }
}
