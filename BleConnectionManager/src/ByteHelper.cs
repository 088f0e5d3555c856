/*
 * Static byte-array helpers used by the message merger: a bounds-checked block copy, a fill, a
 * memcmp-style comparison of leading bytes, and a concatenation into a fresh array. Each one
 * checks its arguments first and changes nothing except the destination it is given.
 */
using System;

namespace BleConnectionManager
{
    public static class ByteHelper
    {
        public static byte[] MemCopy(byte[] dest, int dest_index, byte[] src, int src_index, int num)
        {
            if(dest == null)
            {
                throw new ArgumentNullException("dest");
            }

            if(src == null)
            {
                throw new ArgumentNullException("src");
            }

            // Comparing the remaining length against num rejects a copy that would run past the
            // end; a 4-byte dest with dest_index 2 and num 3 fails because 4 - 2 < 3.
            if (dest.Length - dest_index < num)
            {
                throw new ArgumentException("Requested Copy Goes Beyond the Destination");
            }

            if (src.Length - src_index < num)
            {
                throw new ArgumentException("Requested Copy Goes Beyond the Source");
            }

            System.Buffer.BlockCopy(src, src_index, dest, dest_index, num);

            // Returns the same dest array it filled, so a caller can use the result inline.
            return dest;
        }

        public static void FillArray(byte[] dest, byte val)
        {
            if(dest == null)
            {
                throw new ArgumentNullException("dest");
            }

            for(int k = 0; k < dest.Length; k++)
            {
                dest[k] = val;
            }
        }

        public static int MemCompare(byte[] one, byte[] two, int num)
        {
            // Only the first num bytes are compared, so arrays of different lengths still compare
            // equal when those bytes match.
            if(num > one.Length || num > two.Length)
            {
                throw new ArgumentException("Byte Comparison goes Out of Range");
            }

            for(int k = 0; k < num; k++)
            {
                // The result is the difference of the first mismatching pair, so its sign gives
                // the order: 0x05 against 0x03 gives 2, and equal prefixes give 0.
                int diff = one[k] - two[k];
                if (diff != 0)
                {
                    return diff;
                }                
            }
            return 0;
        }

        public static byte [] ByteConcat(byte[] one, byte[] two)
        {
            if(one == null)
            {
                throw new ArgumentNullException("one");
            }

            if (two == null)
            {
                throw new ArgumentNullException("two");
            }

            // The result holds one's bytes followed by two's; if either input is empty, the result
            // is a copy of the other.
            var ret_val = new byte[one.Length + two.Length];

            System.Buffer.BlockCopy(one, 0, ret_val, 0, one.Length);
            System.Buffer.BlockCopy(two, 0, ret_val, one.Length, two.Length);

            return ret_val;
        }
    }
}
