// Stand-in for Java.Security.IKey (Mono.Android): a cryptographic key.
namespace Java.Security
{
    public interface IKey : Android.Runtime.IJavaObject
    {
        byte[] GetEncoded();
    }
}
