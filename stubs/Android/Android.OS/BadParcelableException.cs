// Stands in for Android.OS.BadParcelableException (Mono.Android).
namespace Android.OS
{
    public class BadParcelableException : Android.Util.AndroidRuntimeException
    {
        public BadParcelableException(string message) : base(message) { }
    }
}
