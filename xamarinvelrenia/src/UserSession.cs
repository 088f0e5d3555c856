/*
 * Keeps the signed-in user's session in memory and mirrors each field to CrossPrefs. The next
 * UserSession instance then reads the same values back. Every setter writes through to its
 * preference key, while the constructor fills the backing fields directly without going through
 * the setters. Reset clears everything through the setters, so the stored values are cleared too.
 * User is held only in memory.
 */
namespace xamarinvelrenia
{
	public class UserSession
	{
		private const string PREFS_ACCESS_TOKEN = "PREFS_ACCESS_TOKEN";
		private const string PREFS_FACEBOOK_ACCESS_TOKEN = "PREFS_FACEBOOK_ACCESS_TOKEN";
		public const string PREFS_REFRESH_TOKEN = "REFRESH_TOKEN";
		private const string PREFS_USERNAME = "PREFS_USERNAME";
		private const string PREFS_PASSWORD = "PREFS_PASSWORD";
		public const string PREFS_USER_ID = "PREFS_USER_ID";
		public const string PREFS_IS_SIGNED_IN = "SIGNED_IN";

		public UserDetailsResponse.User User { get; set; }
		private string accessToken;
		public string AccessToken { 
			get { return accessToken; }
			set{ accessToken = value; CrossPrefs.putString(PREFS_ACCESS_TOKEN, value);}
		}

		private string facebookAccessToken;
		public string FacebookAccessToken { 
			get { return facebookAccessToken; }
			set{ facebookAccessToken = value; CrossPrefs.putString(PREFS_FACEBOOK_ACCESS_TOKEN, value);}
		}

		private string refreshToken;
		public string RefreshToken { 
			get { return refreshToken; }
			set {refreshToken = value; CrossPrefs.putString(PREFS_REFRESH_TOKEN, value);}
		}

		private string username;
		public string Username { 
			get { return username; }
			set {username = value; CrossPrefs.putString(PREFS_USERNAME, value);}
		}

		private string password;
		public string Password { 
			get {return password;}
			// The password is kept only in this field. The stored preference is always written as
			// an empty string, so it never holds the real value.
			set{password = value; CrossPrefs.putString(PREFS_PASSWORD, "");}
		}

		private string userId;
		public string UserId { 
			get {return userId;}
			set{userId = value; CrossPrefs.putString(PREFS_USER_ID, value);}
		}

		private bool isSignedIn;
		public bool IsSignedIn { 
			get { return isSignedIn; }
			set{isSignedIn = value; CrossPrefs.putBool(PREFS_IS_SIGNED_IN, value);}
		}


        /// <summary>
        /// Reads straight into the backing fields so that loading does not write anything back. The
        /// one write blanks the stored password key, and the password field stays null.
        /// </summary>
        public UserSession()
        {
			accessToken = CrossPrefs.getString (PREFS_ACCESS_TOKEN);
			facebookAccessToken = CrossPrefs.getString (PREFS_FACEBOOK_ACCESS_TOKEN);
			refreshToken = CrossPrefs.getString (PREFS_REFRESH_TOKEN);
			username = CrossPrefs.getString (PREFS_USERNAME);
			CrossPrefs.putString (PREFS_PASSWORD, "");
			userId = CrossPrefs.getString (PREFS_USER_ID);
			isSignedIn = CrossPrefs.getBool (PREFS_IS_SIGNED_IN);
        }

        public void Reset()
		{

			// Each assignment goes through a setter and so also overwrites the matching
			// preference, leaving empty strings and a false signed-in flag in storage.
			User = null;
			AccessToken = "";
			FacebookAccessToken = "";
			RefreshToken = "";
			Username = "";
			Password = "";
			UserId = "";
			IsSignedIn = false;
        }


	}
}
