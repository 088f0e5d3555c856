/*
 * Holds the user's profile in one static User and persists it as JSON under the "user" preference
 * key. Each property wrapper reads or writes one field of that User, and every setter,
 * UserProfile's own included, serializes and stores the whole profile again. InitAccount loads the
 * saved profile and must run before any wrapper is read, because the wrappers dereference
 * UserProfile directly. IsAuthenticated treats an empty access token as signed out and resets the
 * stored profile.
 */
using System;
using System.Text;
using DranoVo;

namespace DrateNex
{
	public class IfitAccountManager : PrefHelper
	{
		public const string MaleString = "male";
		private const string PrefsUserKey = "user";

		private static User _userProfile;

		public static User UserProfile
		{
			get
			{
				return _userProfile;
			} 
			// Assigning the profile saves it at once, so InitAccount, CreateAccount and
			// RemoveAllAccounts all overwrite the stored JSON.
			set
			{
				_userProfile = value;
				SaveProfile();
			}
		}

		public static string AccessToken
		{
			get
			{
				return UserProfile.AccessToken;
			}
			// Like every wrapper setter here, this writes the whole profile, so setting several
			// fields in a row saves once per field.
			set
			{
				UserProfile.AccessToken = value;
                SaveProfile();
			}
		}

		public static string RefreshToken
		{
			get
			{
				return UserProfile.RefreshToken;
			}
			set
			{
				UserProfile.RefreshToken = value;
                SaveProfile();
			}
		}

        public static string ExpiresIn
		{
			get
			{
				return UserProfile.ExpiresIn;
			}
			set
			{
				UserProfile.ExpiresIn = value;
                SaveProfile();
			}
		}

        public static string UserId
		{
			get
			{
				return UserProfile.UserId;
			}
			set
			{
				UserProfile.UserId = value;
                SaveProfile();
			}
		}

		public static string FirstName
		{
			get
			{
				return UserProfile.FirstName;
			}
			set
			{
				UserProfile.FirstName = value;
                SaveProfile();
			}
		}

		public static string LastName
		{
			get
			{
				return UserProfile.LastName;
			}
			set
			{
				UserProfile.LastName = value;
                SaveProfile();
			}
		}

		public static string UserName
		{
			get
			{
				return UserProfile.UserName;
			}
			set
			{
				UserProfile.UserName = value;
                SaveProfile();
			}
		}

		public static string Email
		{
			get
			{
				return UserProfile.Email;
			}
			set
			{
				UserProfile.Email = value;
                SaveProfile();
			}
		}

		public static string Gender
		{
			get
			{
				return UserProfile.Gender;
			}
			set
			{
				UserProfile.Gender = value;
                SaveProfile();
			}
		}

		public static string Bio
		{
			get
			{
				return UserProfile.Bio;
			}
			set
			{
				UserProfile.Bio = value;
                SaveProfile();
			}
		}

		public static string Country
		{
			get
			{
				return UserProfile.Country;
			}
			set
			{
				UserProfile.Country = value;
                SaveProfile();
			}
		}

		public static string Location
		{
			get
			{
				return UserProfile.Location;
			}
			set
			{
				UserProfile.Location = value;
                SaveProfile();
			}
		}

        /// <summary>
        /// Height is kept as a string; HeightParsed is the numeric view of the same field.
        /// </summary>
        public static string HeightCm
		{
			get
			{
				return UserProfile.Height;
			}
			set
			{
				UserProfile.Height = value;
                SaveProfile();
			}
		}

		public static string Locale
		{
			get
			{
				return UserProfile.Locale;
			}
			set
			{
				UserProfile.Locale = value;
                SaveProfile();
			}
		}

		public static string Timezone
		{
			get
			{
				return UserProfile.Timezone;
			}
			set
			{
				UserProfile.Timezone = value;
                SaveProfile();
			}
		}

        public static bool IsPremium
		{
			get
			{
				return UserProfile.Premium;
			}
			set
			{
				UserProfile.Premium = value;
                SaveProfile();
			}
		}

		public static string Birthdate
		{
			get
			{
				return UserProfile.Birthdate;
			}
			set
			{
				UserProfile.Birthdate = value;
                SaveProfile();
			}
		}

        /// <summary>
        /// Read-only. IsMetric picks kilograms or pounds, while the stored value itself is in
        /// pounds (see WeightLbs).
        /// </summary>
        public static double Weight
		{
			get
			{
                if (IsMetric)
                {
                    return WeightKgs;
                }
                else
                {
                    return WeightLbs;
                }

			}
		}

        public static double WeightKgs
        {
            get
            {
                // Converts the stored pound value, since there is no separate kilogram field.
                return UnitUtil.EnsureKgs(WeightUnit.LB, WeightLbs);
            }
        }

        public static double WeightLbs
        {
            get
            {
                return UserProfile.Weight;
            }
            set
            {
                UserProfile.Weight = value;
                SaveProfile();
            }
        }

		public static double HeightParsed
		{
			get
			{
				// Any parse failure, including a null or empty height, gives 0 instead of
				// throwing. Parsing uses the current culture, as ToString in the setter does, so
				// the string reads back correctly only under the same culture.
				try
				{
					return double.Parse(HeightCm);
				}
				catch (Exception)
				{
					return 0;
				}
			}
			set
			{
				UserProfile.Height = value.ToString();
                SaveProfile();
			}
		}


		public static string ImageUrl
		{
			get
			{
				return UserProfile.ImageUrl;
			}
			set
			{
				UserProfile.ImageUrl = value;
                SaveProfile();
			}
		}

		public static string Name
		{
			get
			{
				StringBuilder fullname = new StringBuilder();
				// A null part adds nothing, so a null FirstName with LastName "B" gives " B".
				fullname.Append(FirstName).Append(" ").Append(LastName);
				return fullname.ToString();
			}
		}

		public static string MembershipExpiration
		{
			get
			{
				return UserProfile.MembershipExpiration;
			}
			set
			{
				UserProfile.MembershipExpiration = value;
                SaveProfile();
			}
		}


		/// <summary>
		/// A missing or empty "user" entry starts a fresh User, which the UserProfile setter saves
		/// right away; otherwise the saved JSON is deserialized.
		/// </summary>
		public static void InitAccount()
		{
			//load saved state
			var savedState = SCrossPrefs.Contains(PrefsUserKey) ? SCrossPrefs.GetString(PrefsUserKey) : string.Empty;
			//untitled account
			if (string.IsNullOrEmpty(savedState))
			{
				UserProfile = new User();
			}
			else
			{
				UserProfile = JsonHelper.FromJson<User>(savedState);
			}

		}

		/// <summary>
		/// Stores and saves the given user. Passing null stores null and returns false.
		/// </summary>
		public static bool CreateAccount(User user)
		{
			UserProfile = user;
			if (UserProfile != null)
			{
				return true;
			}
			return false;
		}


		public static bool IsAuthenticated()
		{
			if (UserProfile == null)
			{
				return false;
			}
			// A profile with no access token is replaced by a fresh User, which is then saved, so
			// this check also discards the stored profile.
			if (string.IsNullOrEmpty(IfitAccountManager.AccessToken))
			{
				RemoveAllAccounts();
				return false;
			}
			return true;
		}


		public static void RemoveAllAccounts()
		{
			UserProfile = new User();
		}

		public static void SaveProfile()
		{
			// Stores the whole profile under PrefsUserKey, the same key InitAccount reads.
			SCrossPrefs.PutString(PrefsUserKey, JsonHelper.ToJson(UserProfile));
		}
	}
}
