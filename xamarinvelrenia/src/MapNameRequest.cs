/*
 * Looks up a place name for a latitude and longitude; no access token is sent.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	/// <summary>
	/// Gets the map name from geo.
	/// </summary>
	public class MapNameRequest : FenrevioGetRequest
	{
		public MapNameRequest (double latitude, double longitude) : base("maps/name_from_geo") 
		{
			// The coordinates go in as doubles with no range check.
			AddParameter ("lat", latitude);
			AddParameter ("lng", longitude);
		}

		public void Execute(Action<MapNameResponse> callback) 
		{
			this.Execute<MapNameResponse> ((MapNameResponse response) => 
				{
					if (callback != null)
					{
						callback(response);
					}
				});
		}
	}
}
