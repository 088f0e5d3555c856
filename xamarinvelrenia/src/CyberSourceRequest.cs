/*
 * Sends a CyberSourceEnvelope by POST to a fixed endpoint and maps the reply onto
 * CyberSourceResponse.
 */
using System.Xml.Serialization;

namespace xamarinvelrenia
{
    public class CyberSourceRequest : SoapPostRequest
    {
        private static readonly string URL = "https://ics2wstest.ic3.com/commerce/1.x/transactionProcessor";

        public CyberSourceRequest(CyberSourceEnvelope env) : base(URL, env){}

        public CyberSourceResponse SendRequest(){
            string response = SendRequestAndGetBody();
            // A null or empty body gives null, and so does XML that fails to deserialize.
            return string.IsNullOrEmpty(response) ? null : (CyberSourceResponse) Deserialize(typeof(CyberSourceResponse), response);
        }
    }
}
