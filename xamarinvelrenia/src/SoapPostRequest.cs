/*
 * Fixes the HTTP method at POST, so subclasses supply only the URL and envelope.
 */
namespace xamarinvelrenia
{
    public class SoapPostRequest : BaseSoapRequest
    {
        private static readonly string METHOD = "POST";

        public SoapPostRequest(string url, SoapEnvelope env) : base(url, env, METHOD){}
    }
}
