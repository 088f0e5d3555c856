// Stands in for Org.Apache.Http.IHeader (Mono.Android, Apache HttpClient).
namespace Org.Apache.Http
{
    public interface IHeader : Android.Runtime.IJavaObject
    {
        string Name { get; }
        string Value { get; }
    }
}
