// Stand-in for Javax.Crypto.Spec.SecretKeySpec (Mono.Android): a secret key given by its bytes.
namespace Javax.Crypto.Spec
{
    public class SecretKeySpec : Java.Lang.Object, Java.Security.IKey
    {
        private readonly byte[] _key;

        public SecretKeySpec(byte[] key, string algorithm)
        {
            _key = (byte[])key.Clone();
            Algorithm = algorithm;
        }

        public string Algorithm { get; }
        public byte[] GetEncoded() => (byte[])_key.Clone();
    }
}
