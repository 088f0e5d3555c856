// Stand-in for Java.Lang.NullPointerException (Mono.Android): java.lang.NullPointerException.

namespace Java.Lang
{
    public class NullPointerException : RuntimeException
    {
    }
}
