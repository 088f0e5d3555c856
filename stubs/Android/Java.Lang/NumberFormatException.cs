// Stands in for Java.Lang.NumberFormatException (Mono.Android).
namespace Java.Lang
{
    public class NumberFormatException : IllegalArgumentException
    {
        public NumberFormatException(string message) : base(message) { }
    }
}
