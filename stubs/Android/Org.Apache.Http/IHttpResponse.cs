// Stands in for Org.Apache.Http.IHttpResponse (Mono.Android, Apache HttpClient): an HTTP reply.
namespace Org.Apache.Http
{
    public interface IHttpResponse : Android.Runtime.IJavaObject
    {
        IStatusLine StatusLine { get; }
        IHttpEntity Entity { get; }
        IHeader[] GetHeaders(string name);
    }
}
