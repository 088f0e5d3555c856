// Stand-in for Java.Security.NoSuchAlgorithmException (Mono.Android): an unknown cryptographic algorithm.
namespace Java.Security
{
    public class NoSuchAlgorithmException : Java.Lang.Exception
    {
        public NoSuchAlgorithmException(string message) : base(message) { }
    }
}
