/*
 * Search result list in which each matched user has an id, a username and a name string.
 */
using System.Collections.Generic;
using RestSharp;

namespace xamarinvelrenia
{
	public class UserLookupResponse : FenrevioResponse
	{
		public class Users 
		{
			public string id{ get; set; }

			public string username{ get; set; }

			public string name{ get; set; }
		}
		public List<Users> users { get; set; }
	}
}
