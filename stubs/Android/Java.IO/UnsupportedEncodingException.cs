// Stand-in for Java.IO.UnsupportedEncodingException (Mono.Android): a charset name that is not known.
namespace Java.IO
{
    public class UnsupportedEncodingException : IOException
    {
        public UnsupportedEncodingException(string message) : base(message) { }
    }
}
