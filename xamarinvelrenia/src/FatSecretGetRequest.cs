/*
 * Base for GET calls to the FatSecret URL, where the caller supplies the path and query.
 */
using RestSharp;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
	public class FatSecretGetRequest : BaseRestRequest
	{
		public FatSecretGetRequest (string urlAdditions) : base (DefaultFatSecretUrl(), urlAdditions, Method.GET)
		{

		}
	}
}
