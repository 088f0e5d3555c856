// Stand-in for Javax.Crypto.Mac (Mono.Android): a message authentication code (HmacSHA1, HmacSHA256, HmacMD5),
// computed with .NET's HMAC classes.
using System.Security.Cryptography;

namespace Javax.Crypto
{
    public class Mac : Java.Lang.Object
    {
        private readonly string _algorithm;
        private HMAC _hmac;

        private Mac(string algorithm) { _algorithm = algorithm; }

        public static Mac GetInstance(string algorithm)
        {
            // Only these three names are known, so HmacSHA224, HmacSHA384 and HmacSHA512, which
            // Android offers, throw NoSuchAlgorithmException here.
            switch (algorithm.ToUpperInvariant())
            {
                case "HMACSHA1":
                case "HMACSHA256":
                case "HMACMD5":
                    return new Mac(algorithm);
                default:
                    throw new Java.Security.NoSuchAlgorithmException(algorithm + " Mac not available");
            }
        }

        public void Init(Java.Security.IKey key)
        {
            var bytes = key.GetEncoded();
            switch (_algorithm.ToUpperInvariant())
            {
                case "HMACSHA1": _hmac = new HMACSHA1(bytes); break;
                case "HMACSHA256": _hmac = new HMACSHA256(bytes); break;
                default: _hmac = new HMACMD5(bytes); break;
            }
        }

        public byte[] DoFinal(byte[] input)
        {
            if (_hmac == null) throw new Java.Lang.IllegalStateException("MAC not initialized");
            return _hmac.ComputeHash(input);
        }
    }
}
