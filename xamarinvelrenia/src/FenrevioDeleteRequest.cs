/*
 * Base for DELETE calls to DefaultFenrevioUrl; subclasses supply only the path.
 */
namespace xamarinvelrenia
{

	public abstract class FenrevioDeleteRequest : BaseRestRequest
	{

		public FenrevioDeleteRequest(string urlAdditions) : base(DefaultFenrevioUrl, urlAdditions, RestSharp.Method.DELETE)
		{
		}
	}
}
