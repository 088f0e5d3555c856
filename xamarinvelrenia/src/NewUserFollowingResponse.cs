/*
 * Users someone follows and their pending following requests, each entry with id, username and
 * name.
 */
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class NewUserFollowingResponse: FenrevioResponse
	{
		public List<Users> following { get; set;}
		public List<Users> pending_following_requests { get; set;}

		public class Users
		{
			public string id { get; set;}
			public string username { get; set;}
			public string name { get; set;}
		}
	}
}
