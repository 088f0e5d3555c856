/*
 * Shape of the following list: each entry carries an id, a display name and a username, all
 * strings.
 */
using System.Collections.Generic;
using RestSharp;

namespace xamarinvelrenia
{
	public class UserFollowingResponse : FenrevioResponse
	{

		public class Users
		{
			public string id{ get; set; }
            
			public string name{ get; set; }

			public string username{ get; set; }
		}

		public List<Users> following{ get; set; }
	}
}
