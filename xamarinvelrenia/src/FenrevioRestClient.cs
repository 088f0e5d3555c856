/*
 * Sends every response, whatever its content type, through FenrevioJsonDeserializer by replacing
 * RestSharp's default handlers with a "*" entry.
 */
using RestSharp;

namespace xamarinvelrenia
{
    public class FenrevioRestClient : RestClient
    {

        public FenrevioRestClient(string baseUrl)
            : base(baseUrl)
        {

            ClearHandlers();
            AddHandler("*", new FenrevioJsonDeserializer());

        }


    }
}
