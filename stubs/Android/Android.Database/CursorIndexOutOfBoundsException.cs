// Stands in for Android.Database.CursorIndexOutOfBoundsException (Mono.Android).
namespace Android.Database
{
    public class CursorIndexOutOfBoundsException : Java.Lang.IndexOutOfBoundsException
    {
        public CursorIndexOutOfBoundsException(string message) : base(message) { }
    }
}
