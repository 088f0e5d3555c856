// Stand-in for Java.Lang.OutOfMemoryError (Mono.Android).
namespace Java.Lang
{
    public class OutOfMemoryError : Error
    {
    }
}
