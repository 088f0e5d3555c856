using System;
using System.Linq;
using System.Collections.Generic;

namespace BleConnectionManager
{
    /// <summary>
    /// Used to represent the PairKey on a certian shoe
    /// </summary>
    public class ShoePairKey
    {
        private List<byte> _pairKey;

        /// <summary>
        /// The pairKey, represented as a byte
        /// </summary>
        public byte[] PairKey { get { return _pairKey.ToArray(); } }

        /// <summary>
        /// True if the key was successfully read
        /// False if there was a problem, and we are returning default values
        /// </summary>
        public bool SuccessfulRead { get; private set; }

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="pairKey"></param>
        public ShoePairKey(byte[] pairKey = null, bool success = false)
        {
            // Any failed or malformed read falls back to the 0xFF 0xFF key with SuccessfulRead
            // false.
            if (success == false || pairKey == null || pairKey.Length != 2)
            {
                _pairKey = new List<byte>() { 0xFF, 0xFF };
                SuccessfulRead = false;
                return;
            }
            _pairKey = new List<byte>() { pairKey[0], pairKey[1] };
            SuccessfulRead = success;
        }

        /// <summary>
        /// The ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // PairKey returns a fresh array, so reversing it leaves the stored key unchanged. The
            // byte order is reversed, so key bytes 12 34 print as "3412".
            byte[] data = PairKey;
            Array.Reverse(data);
            string hex = BitConverter.ToString(data);
            return hex.Replace("-", "");
        }
    }
}
