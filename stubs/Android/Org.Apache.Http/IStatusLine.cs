// Stands in for Org.Apache.Http.IStatusLine (Mono.Android, Apache HttpClient).
namespace Org.Apache.Http
{
    public interface IStatusLine : Android.Runtime.IJavaObject
    {
        int StatusCode { get; }
        string ReasonPhrase { get; }
    }
}
