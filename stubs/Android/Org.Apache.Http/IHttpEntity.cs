// Stands in for Org.Apache.Http.IHttpEntity (Mono.Android, Apache HttpClient): an HTTP body.
namespace Org.Apache.Http
{
    public interface IHttpEntity : Android.Runtime.IJavaObject
    {
        System.IO.Stream Content { get; }
        long ContentLength { get; }
        void ConsumeContent();
    }
}
