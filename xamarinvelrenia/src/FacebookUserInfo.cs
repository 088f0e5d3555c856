using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class FacebookUserInfo
	{
		public string AccessToken { get; set; }
		public string Id { get; set; }
		public string Name { get; set; }
		/// <summary>
		/// The user's first name. The field will not be included if the user has not added a first name on Facebook.
		/// </summary>
		/// <value>The first name.</value>
		public string FirstName { get; set; }
		/// <summary>
		/// The user's last name. The field will not be included if the user has not added a last name on Facebook.
		/// </summary>
		/// <value>The last name.</value>
		public string LastName { get; set; }
		/// <summary>
		/// The URL of the user's profile page.
		/// </summary>
		/// <value>The link.</value>
		public string Link { get; set; }
		/// <summary>
		/// The user's public username.
		/// </summary>
		/// <value>The username.</value>
		public string Username { get; set; }
		/// <summary>
		/// The user's gender: female or male. 
		/// NOTE: Because the Facebook gender field is customizable, it sometimes lists values other than female or male. You can read more about this in Facebook's documentation here: http://developers.facebook.com/blog/post/478	
		/// </summary>
		/// <value>The gender.</value>
		public string Gender { get; set; }
		/// <summary>
		/// The user's email address. To access this field the email permission is required. Note that the email address returned may be a proxied address.
		/// </summary>
		/// <value>The email.</value>
		public string Email { get; set; }
		/// <summary>
		/// user's locale. e.g en_US
		/// </summary>
		/// <value>The locale.</value>
		public string Locale { get; set; }

		public bool Verified { get; set; }


		public FacebookUserInfo ()
		{
		}

		/// <summary>
		/// Copies only the keys that are present, so absent fields stay null and Verified stays
		/// false. A value of the wrong type makes a cast throw InvalidCastException.
		/// </summary>
		public FacebookUserInfo (IDictionary<string, object> meResult, string accessToken)
		{
			AccessToken = accessToken;
			object theString;
			if (meResult.TryGetValue ("id", out theString)) {
				Id = (string)theString;
			}
			if (meResult.TryGetValue ("first_name", out theString)) {
				FirstName = (string)theString;
			}
			if (meResult.TryGetValue ("last_name", out theString)) {
				LastName = (string)theString;
			}
			if (meResult.TryGetValue ("link", out theString)) {
				Link = (string)theString;
			}
			if (meResult.TryGetValue ("username", out theString)) {
				Username = (string)theString;
			}
			if (meResult.TryGetValue ("gender", out theString)) {
				Gender = (string)theString;
			}
			if (meResult.TryGetValue ("email", out theString)) {
				Email = (string)theString;
			}
			if (meResult.TryGetValue ("locale", out theString)) {
				Locale = (string)theString;
			}
			object theBool;
			if (meResult.TryGetValue ("verified", out theBool)) {
				Verified = (bool)theBool;
			}
		}
	}
}
