/*
 * Base for POST calls to the Fenrevio URL; the caller passes only the path.
 */
using RestSharp;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
	public class FenrevioPostRequest : BaseRestRequest
	{
		public FenrevioPostRequest (string urlAdditions) : base (DefaultFenrevioUrl, urlAdditions, Method.POST)
		{
		}
	}
}
