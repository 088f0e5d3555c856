// Stand-in for Java.Lang.IllegalThreadStateException (Mono.Android): thrown when a thread is started twice.
namespace Java.Lang
{
    public class IllegalThreadStateException : IllegalArgumentException
    {
        public IllegalThreadStateException() { }
    }
}
