// Stands in for Org.Apache.Http.Client.Methods.HttpGet (Mono.Android, Apache HttpClient): a GET request.
namespace Org.Apache.Http.Client.Methods
{
    public class HttpGet : Java.Lang.Object, IHttpUriRequest
    {
        public HttpGet(string uri) { URI = new System.Uri(uri); }

        public string Method => "GET";
        public System.Uri URI { get; }
        public bool IsAborted { get; private set; }

        public void Abort() { IsAborted = true; }
    }
}
