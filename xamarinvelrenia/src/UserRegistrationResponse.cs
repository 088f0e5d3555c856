/*
 * Models the user record returned after registration, with one nested class per JSON sub-object.
 * These nested types are separate from the similarly named ones in UserDetailsResponse, so values
 * move between the two only by copying field by field. Here created and lastSaved are typed as
 * DateTime and must parse as dates. There are no flat wrapper properties or storage attributes.
 */
using System;
using System.Collections.Generic;
using RestSharp;

namespace xamarinvelrenia
{
    public class UserRegistrationResponse : FenrevioResponse
	{
		/// <summary>
		/// List fields remain null unless the response supplies them, so check them before
		/// iterating.
		/// </summary>
		public class User
		{
			public List<string> linkedUsers{ get; set; }
			public List<string> followRequests{ get; set; }
			public List<string> following{ get; set; }
			public List<string> equipment{ get; set; }

			public class Health
			{
				public string activityLevel{ get; set; }
			}

			public class Privacy
			{
				public bool privateProfile{ get; set; }
				public bool approveFollowers{ get; set; }
			}

			public class Calendar
			{
				public string missedWorkout{ get; set; }
				public List<string> workoutDays{ get; set; }
			}

			public class Account
			{
				public string downgradeAccount{ get; set; }
				public string subscriptionType{ get; set; }
			}

			public class Personal
			{
				public List<string> geo{ get; set; }
				public string unitSystem{ get; set; }
				public string timezone{ get; set; }
				public string locale{ get; set; }
				public string firstname{ get; set; }
				public string lastname{ get; set; }
				public string birthday{ get; set; }
			}

			public class Login
			{
				public string type{ get; set; }
				public Fenrevio fenrevio{ get; set; }

				public class Fenrevio
				{
					public string email{ get; set; }
					public string username{ get; set; }
				}
			}

			public string hash{ get; set; }
			public string es_username{ get; set; }
			public string _id{ get; set; }
			public bool secondaryUser{ get; set; }
            public Health health { get; set; }
            public Privacy privacy { get; set; }
            public Calendar calendar { get; set; }
            public Account account { get; set; }
            public Personal personal { get; set; }
            public List<string> acl { get; set; }
            public Login login { get; set; }
            public string logsState { get; set; }
            public bool imported { get; set; }
            /// <summary>
            /// DateTime is a value type, so a date missing from the response leaves
            /// DateTime.MinValue rather than null.
            /// </summary>
            public DateTime lastSaved { get; set; }
            public DateTime created { get; set; }
		}

        public User user { get; set; }
	}
}
