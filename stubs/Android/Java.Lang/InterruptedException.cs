// Stand-in for Java.Lang.InterruptedException (Mono.Android): java.lang.InterruptedException.

namespace Java.Lang
{
    public class InterruptedException : Exception
    {
    }
}
