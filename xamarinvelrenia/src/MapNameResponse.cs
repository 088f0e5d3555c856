/*
 * Adds the place name string to the shared FenrevioResponse fields.
 */
using RestSharp;

namespace xamarinvelrenia
{
	public class MapNameResponse : FenrevioResponse
	{
		public string name { get; set;}
	}
}
