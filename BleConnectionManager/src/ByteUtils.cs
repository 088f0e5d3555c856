/*
 * Integer decoding helpers for raw BLE payloads. They read unsigned or two's-complement values
 * from up to four bytes in either byte order, and they test single bits of a byte.
 */
using System;
namespace BleConnectionManager
{
    public static class ByteUtils
    {
        public static int GetIntFromBytes(byte[] bytes, int index, int length, bool reversed = true)
        {
            // At most four bytes are read, because the result must fit in an int.
            length = Math.Min(length, 4);
            int value = 0;

            for(int i = 0; i < length; ++i)
            {
                int temp = bytes[index + i];
                if (reversed)
                {
                    // In little-endian order each byte is shifted by 8 bits per position, so
                    // {0x34, 0x12} gives 0x1234, which is 4660.
                    value += temp << 8 * i;
                }
                else
                {
                    // In big-endian order the byte is scaled by 256 once for each byte after it,
                    // so {0x12, 0x34} also gives 4660.
                    for(int j = 0; j < length - i - 1; ++j)
                    {
                        temp *= 256;
                    }
                    value += temp;
                }
            }
            return value;
        }

        public static int GetSignedIntFromBytes(byte[] bytes, int index, int length, bool reversed = true)
        {
            // This is the largest positive value for the width; larger raw values wrap negative.
            // For length 1 the maximum is 127, so a raw value of 200 becomes 200 - 256 = -56.
            long maxForSigned = (long)Math.Pow(2.0, length * 8) / 2 - 1;
            int value = ByteUtils.GetIntFromBytes(bytes, index, length, reversed);
            if(value > maxForSigned)
            {
                value = (int)(value - (long)Math.Pow(2.0, length * 8));
            }
            return value;
        }

        public static bool GetBit(this byte b, int pos)
        {
            return (b & (1 << pos)) != 0;
        }
    }
}
