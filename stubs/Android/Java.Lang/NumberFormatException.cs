// Stand-in for Java.Lang.NumberFormatException (Mono.Android): text that is not a number.
namespace Java.Lang
{
    public class NumberFormatException : IllegalArgumentException
    {
        public NumberFormatException(string message) : base(message) { }
    }
}
