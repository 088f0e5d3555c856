using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{
    /// <summary>
    /// A challenge is a list of people all assigned to a given challenge that they must achieve to win points and rankings, and finish completion of.
    /// The challenge may be a set of Workout routines, a step challenge where all people who wish to participate in "How many steps can you gather for the day" season
    /// </summary>
    public class NewChallengeResponse : BaseResponse
    {
        /// <summary>
        /// ID of this challenge
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// Title of the challenge
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// Type of challenge (step, workout)
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// Challenge description
        /// </summary>
        public string description { get; set; }

        /// <summary>
        /// ID of the person who is the creator of the challenge
        /// </summary>
        public string creator_id { get; set; }

        /// <summary>
        /// ID of the workout to do (can be set identically for all competing parties)
        /// </summary>
        public string workout_id { get; set; }

        /// <summary>
        /// Start date of the challenge
        /// </summary>
        public string start { get; set; }

        /// <summary>
        /// End date of the challenge
        /// </summary>
        public string end { get; set; }

        /// <summary>
        /// All people participating in this challenge
        /// </summary>
        public List<User> users { get; set; }

        /// <summary>
        /// A user who is inside of a challenge.
        /// </summary>
        public class User {

            /// <summary>
            /// User ID of the person in the given challenge
            /// </summary>
            public string id { get; set; }

            /// <summary>
            /// Status of this person in this challenge
            /// </summary>
            public string status { get; set; }

            /// <summary>
            /// Rank of this person in the given challenge (based off of their stats and rankings)
            /// </summary>
            public string rank { get; set; }
        }
    }
}
