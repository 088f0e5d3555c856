/*
 * Same as the POST base, but sends PUT to the Fenrevio URL.
 */
using RestSharp;

namespace xamarinvelrenia
{
	public class FenrevioPutRequest : BaseRestRequest
	{
		public FenrevioPutRequest (string urlAdditions) : base (DefaultFenrevioUrl, urlAdditions, Method.PUT)
		{
		}
	}
}
