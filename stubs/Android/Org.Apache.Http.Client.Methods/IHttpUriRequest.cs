// Stands in for Org.Apache.Http.Client.Methods.IHttpUriRequest (Mono.Android, Apache HttpClient).
namespace Org.Apache.Http.Client.Methods
{
    public interface IHttpUriRequest : Android.Runtime.IJavaObject
    {
        string Method { get; }
        System.Uri URI { get; }
        bool IsAborted { get; }
    }
}
