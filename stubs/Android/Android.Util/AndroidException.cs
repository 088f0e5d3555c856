// Stands in for Android.Util.AndroidException (Mono.Android): the base of the platform's checked exceptions.
namespace Android.Util
{
    public class AndroidException : Java.Lang.Exception
    {
        public AndroidException() { }
        public AndroidException(string message) : base(message) { }
    }
}
