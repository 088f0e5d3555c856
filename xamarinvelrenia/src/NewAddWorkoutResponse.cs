namespace xamarinvelrenia
{
    /// <summary>
    /// Response to a request to add a workout
    /// </summary>
    public class NewAddWorkoutResponse : BaseResponse
    {
        /// <summary>
        /// ID of the newly created workout
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// Image URI of the newly created workout
        /// </summary>
        public string image_uri { get; set; }
    }
}
