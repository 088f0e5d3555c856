/*
 * Holds the settings returned by the settings PUT: one boolean per switch plus the workout time as
 * text.
 */
namespace xamarinvelrenia
{
    /// <summary>
    /// Unlike NewSettingsResponse, this derives from FenrevioResponse and reads
    /// recommend_workout_time as a string.
    /// </summary>
    public class NewUpdateUserSettingsResponse : FenrevioResponse
    {
        /// <summary>
        /// Each boolean matches a key of the same name in NewSettingsResponse, so values can be
        /// copied across field by field, except recommend_workout_time, whose type differs.
        /// </summary>
        public bool workout_report { get; set; }
        public bool daily_activity_report { get; set; }
        public bool monthly_activity_report { get; set; }
        public bool new_comment { get; set; }
        public bool new_achievement { get; set; }
        public bool new_follower { get; set; }
        public bool does_my_workout { get; set; }
        public bool latest_news { get; set; }
        public bool latest_programs { get; set; }
        public bool latest_promotions { get; set; }
        public bool share_automatically { get; set; }
        public bool private_profile { get; set; }
        public bool approve_followers { get; set; }
        public bool remind_to_sync { get; set; }
        public bool wear_while_using_outside_app { get; set; }
        public bool wear_while_using_equipment { get; set; }
        public bool calculate_steps_for_cycle { get; set; }
        public bool send_training_notifications { get; set; }
        public string recommend_workout_time { get; set; }
    }
}
