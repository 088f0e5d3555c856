// Stand-in for Java.Lang.Error (Mono.Android).
namespace Java.Lang
{
    public class Error : Throwable
    {
        public Error() { }
    }
}
