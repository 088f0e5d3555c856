/*
 * Models the user-detail payload, and the same User type serves as a SQLite row and as the body
 * sent back on update. Raw server sub-objects on User, such as personal, privacy and fitnessBand,
 * are marked [Ignore], and flat properties read and write through them so that SQLite stores plain
 * columns. Setters create a missing sub-object on demand. Personal and privacy getters fall back
 * to null, false or 0, while fitness-band getters throw UserDetailsException. The auto-workout
 * time lives in fitnessBand.recommendWorkoutTime as a UTC "HH:mm" string, and the hour and minute
 * properties convert it to and from local time.
 */
using System;
using SQLite;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
    public class UserDetailsResponse : FenrevioResponse
    {
        /* Constants */
        public const string IS_AUTO_WORKOUT_ON_SET = "IsAutoWorkoutSet";

		/* Retrieved from response */
        public User user{ get; set; }
      
		/// <summary>
		/// SQLite maps the properties that lack [Ignore] as columns, including the wrappers,
		/// ProfilePicUrl and the three credential strings, with UserId as the key.
		/// </summary>
		public class User {
                
			// SQLite's primary key
			[PrimaryKey]
			/* API Version */
			public string UserId {
				// The key column is backed by the ignored _id field, so the server id is stored
				// only through this property.
				get {
					return this._id;
				}
				set {
					this._id = value;
				}
			}

			/* API Version */
			public string FirstName {
				get {
					// Returns null when personal is missing instead of throwing, and the other
					// personal-backed getters follow the same pattern.
					return (personal != null) ? personal.firstname : null;
				}
				set {
					// Creating Personal on demand lets a fresh User take values one field at a
					// time. The new object's other fields stay null or 0 until they are set.
					if(this.personal == null){ this.personal = new Personal(); }
					personal.firstname = value;
				}
			}

			/* API Version */
			public string LastName {
				get {
					return (personal != null) ? personal.lastname : null;
				}
				set {
					if(this.personal == null){ this.personal = new Personal(); }
					personal.lastname = value;
				}
			}

			/* API Version */
			public string UserName {
				get {
					// Maps to es_username, not to es_lusername or the username inside login.
					return this.es_username;
				}
				set {
					this.es_username = value;
				}
			}

			/* API Version */
			public string Birthday {
				get {
					return (personal != null) ? personal.birthday : null;
				}
				set {
					if(this.personal == null){ this.personal = new Personal(); }
					personal.birthday = value;
				}
			}
            
			/* API Version */
			public bool PrivateProfile {
				get {
					// A missing privacy block reads as a public profile, and setting either
					// privacy flag creates the block.
					return (privacy != null) ? privacy.privateProfile : false;
				}
				set {
					if(this.privacy == null){ this.privacy = new Privacy(); }
					privacy.privateProfile = value;
				}
			}
            
			/* API Version */
			public bool ApproveFollowers {
				get {
					return (privacy != null) ? privacy.approveFollowers : false;
				}
				set {
					if(this.privacy == null){ this.privacy = new Privacy(); }
                    privacy.approveFollowers = value;
                }
            }

			/* API Version */
			public string ProfilePicUrl {get; set;}

			/* API Version */
			public string Country {
				get {
					return (personal != null) ? personal.country : null;
				}
				set {
					if(this.personal == null){ this.personal = new Personal(); }
					personal.country = value;
				}
			}

			/* API Version */
			public string Gender {
				get {
					return (personal != null) ? personal.gender : null;
				}
				set {
					if(this.personal == null){ this.personal = new Personal(); }
					personal.gender = value;
				}
			}

			/* API Version */
			public double HeightMeters {
				get {
					// A result of 0 covers both an unknown height and a missing personal block.
					return (personal != null) ? personal.height : 0;
				}
				set {
					if(this.personal == null){ this.personal = new Personal(); }
					personal.height = value;
				}
			}
            
			/* API Version */
			public double WeightKg {
				get {
					return (personal != null) ? personal.weightKg : 0;
				}
				set {
					if(this.personal == null){ this.personal = new Personal(); }
					personal.weightKg = value;
				}
			}

			/* API Version */
			public string UnitSystem {
				get {
					return (personal != null) ? personal.unitSystem : null;
				}
				set {
					if(this.personal == null){ this.personal = new Personal(); }
					personal.unitSystem = value;
				}
			}

			/* API Version */
			public string TimeZone {
				get {
					return (personal != null) ? personal.timezone : null;
				}
				set {
					if(this.personal == null){ this.personal = new Personal(); }
					personal.timezone = value;
				}
			}

			/* API Version */
			public string Bio {
				get {
					return (personal != null) ? personal.bio : null;
				}
				set {
					if(this.personal == null){ this.personal = new Personal(); }
					personal.bio = value;
				}
			}

			/* API Version */
			public bool calculateStepsForCycle {
				get {
					// Unlike the personal wrappers, this getter throws when fitnessBand is null.
					// Because it is a mapped column, SQLite reads it when writing the row. A User
					// whose response lacked fitnessBand therefore needs one of the band setters
					// called before it is stored.
					if(fitnessBand == null){ throw new UserDetailsException("Could not get calculateStepsForCycle because fitnessBand is null"); }
					return fitnessBand.calculateStepsForCycle;
				}
				set {
					if (fitnessBand == null) { fitnessBand = new Fitnessband (); }
					fitnessBand.calculateStepsForCycle = value;
				}
			}

			/* API Version */
			public bool wearWhileUsingEquipment {
				get {
					if(fitnessBand == null){ throw new UserDetailsException("Could not get wearWhileUsingEquipment because fitnessBand is null"); }
					return fitnessBand.wearWhileUsingEquipment;
				}
				set {
					if (fitnessBand == null) { fitnessBand = new Fitnessband (); }
					fitnessBand.wearWhileUsingEquipment = value;
				}
			}

			/* API Version */
			public bool wearWhileUsingOutsideApp {
				get {
					if(fitnessBand == null){ throw new UserDetailsException("Could not get wearWhileUsingOutsideApp because fitnessBand is null"); }
					return fitnessBand.wearWhileUsingOutsideApp;
				}
				set {
					if (fitnessBand == null) { fitnessBand = new Fitnessband (); }
					fitnessBand.wearWhileUsingOutsideApp = value;
				}
			}

			/* API Version */
			public bool IsAutoWorkoutOn {
				get {
					if(fitnessBand == null){ throw new UserDetailsException("Could not get IsAutoWorkoutOn because fitnessBand is null"); }
					// Only checks for a non-empty string without parsing it, so any stored text
					// counts as on.
					return !String.IsNullOrEmpty(fitnessBand.recommendWorkoutTime);
				}
				set {
					if (fitnessBand == null) { fitnessBand = new Fitnessband (); }
					// Builds today's local date at the current hour and minute, converts it to UTC
					// and stores it as two-digit "HH:mm", or stores null when value is false. With
					// a UTC+2 offset and 20:30, the stored string is "18:30". Using today's date
					// applies the offset in effect today, including daylight saving. The hour and
					// minute getters run before the string is replaced, so turning the setting on
					// keeps the previously stored time.
					DateTime newRecommendedWorkoutDateTime = new DateTime (DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, AutoWorkoutHour, AutoWorkoutMinute, 0, DateTimeKind.Local);
					newRecommendedWorkoutDateTime = newRecommendedWorkoutDateTime.ToUniversalTime ();
					fitnessBand.recommendWorkoutTime = (value) ? String.Format ("{0}:{1}", newRecommendedWorkoutDateTime.TimeOfDay.Hours.ToString ("0#"), newRecommendedWorkoutDateTime.TimeOfDay.Minutes.ToString ("0#")) : null;
				}
			}

			/* API Version */
			private int _autoWorkoutHour = 20;
			/// <summary>
			/// Local hour of the stored time, falling back to _autoWorkoutHour (initially 20) when
			/// there is no band or no parseable time.
			/// </summary>
			public int AutoWorkoutHour {
				get {
					if (fitnessBand != null) {
						DateTime recommendedWorkoutTimeDateTime = new DateTime ();
						// Parsing "18:30" gives today at 18:30 with unspecified kind, which
						// ToLocalTime treats as UTC, so a UTC+2 device gets hour 20. A null or
						// unparseable string fails TryParse and the fallback is returned.
						bool couldParseTime = DateTime.TryParse (fitnessBand.recommendWorkoutTime, out recommendedWorkoutTimeDateTime);
						return (couldParseTime) ? recommendedWorkoutTimeDateTime.ToLocalTime ().TimeOfDay.Hours : _autoWorkoutHour;
					} else {
						return _autoWorkoutHour;
					}
				}
				set {
					// The fallback field is assigned first, and an hour outside 0 to 23 then makes
					// the DateTime constructor throw. The minute is read from the currently stored
					// time before it is overwritten. Because a time string is always written,
					// setting the hour also makes IsAutoWorkoutOn true.
					_autoWorkoutHour = value;
                    if(fitnessBand == null) { fitnessBand = new Fitnessband(); }
					DateTime newRecommendedWorkoutDateTime = new DateTime (DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, value, AutoWorkoutMinute, 0, DateTimeKind.Local);
					newRecommendedWorkoutDateTime = newRecommendedWorkoutDateTime.ToUniversalTime ();
					fitnessBand.recommendWorkoutTime = String.Format ("{0}:{1}", newRecommendedWorkoutDateTime.TimeOfDay.Hours.ToString ("0#"), newRecommendedWorkoutDateTime.TimeOfDay.Minutes.ToString ("0#"));
				}
			}

			/* API Version */
			private int _autoWorkoutMinute = 30;
			public int AutoWorkoutMinute {
				get {
					if (fitnessBand != null) {
						DateTime recommendedWorkoutTimeDateTime = new DateTime ();
						bool couldParseTime = DateTime.TryParse (fitnessBand.recommendWorkoutTime, out recommendedWorkoutTimeDateTime);
						return (couldParseTime) ? recommendedWorkoutTimeDateTime.ToLocalTime ().TimeOfDay.Minutes : _autoWorkoutMinute;
					} else {
						return _autoWorkoutMinute;
					}
				}
				set {
					// Same conversion as the hour setter, with the fallback initially 30 and
					// minutes limited to 0 to 59. The hour comes from the stored time, and the
					// write also turns auto-workout on.
					_autoWorkoutMinute = value;
					if(fitnessBand == null) { fitnessBand = new Fitnessband(); }
					DateTime newRecommendedWorkoutDateTime = new DateTime (DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, AutoWorkoutHour, value, 0, DateTimeKind.Local);
					newRecommendedWorkoutDateTime = newRecommendedWorkoutDateTime.ToUniversalTime ();
					fitnessBand.recommendWorkoutTime = String.Format ("{0}:{1}", newRecommendedWorkoutDateTime.TimeOfDay.Hours.ToString ("0#"), newRecommendedWorkoutDateTime.TimeOfDay.Minutes.ToString ("0#"));
				}
			}

			/* API Version */
			public bool IsPushNoteOn {
				get {
					if(fitnessBand == null){ throw new UserDetailsException("Could not get sendTrainingNotifications because fitnessBand is null"); }
					// Reads and writes remindToSync. No wrapper here touches
					// sendTrainingNotifications.
					return fitnessBand.remindToSync;
				}
				set {
					if (fitnessBand == null) { fitnessBand = new Fitnessband (); }
					fitnessBand.remindToSync = value;
				}
			}

			/// <summary>
			/// SQLite skips these raw members, so a User loaded from the database holds only what
			/// the wrapper setters rebuild inside personal, privacy and fitnessBand. Lists such as
			/// followers stay null.
			/// </summary>
			[Ignore]
			public string _id { get; set; }

            [Ignore]
            public string es_firstname { get; set; }

			[Ignore]
			public string es_lastname { get; set; }

			[Ignore]
			public string es_lusername { get; set; }

			[Ignore]
            public string es_username { get; set; }

			[Ignore]
			public string created { get; set; }
            
			[Ignore]
			public string hash { get; set; }

			[Ignore]
			public string crmUpdate { get; set; }

			[Ignore]
			public string lastLoginIP { get; set; }

			[Ignore]
			public string extendedFall2012 { get; set; }

			[Ignore]
			public int userLandingPageViews { get; set; }

			[Ignore]
			public bool tourComplete { get; set; }

			[Ignore]
			public bool secondaryUser { get; set; }

			[Ignore]
			public List<string> linkedUsers { get; set; }

			[Ignore]
			public List<string> followRequests { get; set; }

			[Ignore]
			public List<string> followers { get; set; }

			[Ignore]
			public List<string> pendingFollowing { get; set; }

			[Ignore]
			public List<string> following { get; set; }

			[Ignore]
			public List<string> equipment { get; set; }

			[Ignore]
			public List<string> acl { get; set; }

			[Ignore]
			public Login login { get; set; }

			[Ignore]
			public Health health { get; set; }

			[Ignore]
			public Privacy privacy { get; set; }

			[Ignore]
			public Calendar calendar { get; set; }

			[Ignore]
			public Account account { get; set; }

			[Ignore]
			public Sharing sharing { get; set; }

			[Ignore]
			public Personal personal { get; set; }

            [Ignore]
            public Fitnessband fitnessBand { get; set; }

            /// <summary>
            /// These three strings have no [Ignore], so SQLite stores them as columns of the user
            /// row.
            /// </summary>
            public string AccessToken { get; set; }

            public string FacebookAccessToken { get; set; }

            public string Password { get; set; }
		}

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

		public class Sharing
		{
			public bool shareAutomatically{ get; set; }
		}

		public class Personal
		{
			public string birthday { get; set; }

			public Personal() {
			}

			public const string Male = "male";
			public const string Female = "female";

			public string country{ get; set; }

            public string firstname{ get; set; }

			public string gender{ get; set; } // expecting "male" or "female"

			public double height{ get; set; } // in meters

			public double weightKg{ get; set; } // in kilograms

			public string lastname{ get; set; }

			public string location{ get; set; }

			public string tz{ get; set; }

			public bool usesEquipment{ get; set; }

			public List<string> geo{ get; set; }

			public string unitSystem{ get; set; }

			public string timezone{ get; set; }

			public string locale{ get; set; }

			public string bio{ get; set; }
		}

		public class Login
		{
			public string type{ get; set; } // expecting "fenrevio" or "facebook"
            
			public Fenrevio fenrevio{ get; set; }

            public Facebook facebook{ get; set; }
		}

		public class Fenrevio
		{
			public string email{ get; set; }
            
			public string username{ get; set; }
		}

		public class Facebook
		{
			public string userId{ get; set; }
            
			public string username{ get; set; }
            
			public string link{ get; set; }
            
			public string authToken{ get; set; }
		}
        
		/// <summary>
		/// A new band has every flag false and no recommended time, so it reads as auto-workout
		/// off.
		/// </summary>
		public class Fitnessband
		{
			public Fitnessband() {
			}

			public bool calculateStepsForCycle{ get; set; }

			public bool wearWhileUsingEquipment{ get; set; }

			public bool wearWhileUsingOutsideApp{ get; set; }

			public bool remindToSync{ get; set; }

			public bool sendTrainingNotifications{ get; set; }

			public string recommendWorkoutTime { get; set; }
		}

        /// <summary>
        /// Thrown only by the fitness-band getters of User when no band is present.
        /// </summary>
        public class UserDetailsException : Exception {
            public UserDetailsException(string message) : base(message) { }
        }
	}
}
