// Stand-in for Java.Lang.IllegalStateException (Mono.Android): java.lang.IllegalStateException.
namespace Java.Lang
{
    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException() { }
        public IllegalStateException(string message) : base(message) { }
    }
}
