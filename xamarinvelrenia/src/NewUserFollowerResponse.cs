/*
 * A user's followers and pending follow requests, each entry holding id, username and name.
 */
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class NewUserFollowerResponse: FenrevioResponse
	{
		public List<Users> followers { get; set;}
		public List<Users> follow_requests { get; set;}

		public class Users
		{
			public string id { get; set;}
			public string username { get; set;}
			public string name { get; set;}
		}
	}
}
