/*
 * Creates a route. The user id and token go in the query string, the named list of points is
 * posted as a JSON body, and the reply returns the new map's id.
 */
using RestSharp;
using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class CreateMapRequest : FenrevioPostRequest
	{
		public CreateMapRequest(string userId, string accessToken, CreateMapRequestObject route) : base("maps/create")
		{
			// All three arguments must be present; the route's path list itself is sent without
			// any checks.
			if(userId == null || userId.Length == 0 || accessToken == null || accessToken.Length == 0 || route == null)
			{
				throw new ArgumentException("parameters cannot be null or empty");
			}

			AddParameter ("access_token", accessToken, ParameterType.QueryString);
			AddParameter ("userId", userId, ParameterType.QueryString);

			RequestFormat = DataFormat.Json;
			AddBody (route);
		}

		public void Execute(Action<CreateMapResponse> callback)
		{ 
			Execute<CreateMapResponse>(delegate(CreateMapResponse response)
			{
				if(callback != null)
				{
					callback(response);
				}
			});
		}
	}

	public class CreateMapRequestObject
	{
		public string name { get; set; }
		public List<PathValue> path { get; set; }

		/// <summary>
		/// One point on the route; coordinates, elevation and both distances are doubles serialized
		/// as JSON numbers.
		/// </summary>
		public class PathValue
		{
			public double lat { get; set; }
			public double lng { get; set; }
			public double elev { get; set; }
			public double tdist { get; set; }
			public double dist { get; set; }
		}
	}
}
