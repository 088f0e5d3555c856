/*
 * Abstract base for GET calls to the Fenrevio URL; the caller passes only the path.
 */
using RestSharp;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
	public abstract class FenrevioGetRequest : BaseRestRequest
	{
		public FenrevioGetRequest (string urlAdditions) : base (DefaultFenrevioUrl, urlAdditions, Method.GET)
		{

		}
	}
}
