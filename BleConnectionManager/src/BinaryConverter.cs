/*
 * Converts Intel HEX text, given as ASCII bytes, into a flat binary image. HexToBin first calls
 * CalculateBinLength to size its output. It then walks the records again under the same rules and
 * copies the data bytes into the buffer, so the two passes must keep identical skip and stop logic
 * or the buffer size and the fill count will disagree. Data records whose absolute address is
 * below 4096 are left out. Once data has been collected, parsing stops at the first extended
 * address record that does not move exactly one 64 KB segment forward.
 */
using System;
using System.Linq;

namespace BleConnectionManager
{
    public static class BinaryConverter
    {
        /// <summary>
        /// Maps one ASCII hex digit to its value: '0'..'9' give 0..9 and 'A'..'F' give 10..15,
        /// while any byte below '0' yields 255.
        /// </summary>
        private static byte Ascii2Char(byte ascii)
        {
            if (ascii >= 'A')
            {
                return (byte)(ascii - 55); //"A" is 65 in ascii, and must be converted to 10 hex
            }
            else if (ascii >= '0')
            {
                return (byte)(ascii - 48); //"0" is 48 in ascii, and must be converted to 0 hex
            }

            return 255;
        }

        /// <summary>
        /// Combines the digits at pointer and pointer + 1 into one byte, high nibble first; for
        /// example "3F" gives 3 &lt;&lt; 4 | 15 = 63. Both positions must lie inside the array.
        /// </summary>
        private static byte ReadByte(byte[] hex, int pointer)
        {
            var first = Ascii2Char(hex[pointer]);
            var second = Ascii2Char(hex[pointer + 1]);

            return (byte)((first << 4) | second); // "AB" is hex A * 16 + hex b
        }

        /// <summary>
        /// Reads four hex digits as a big-endian 16-bit value; for example "1A2B" gives 0x1A
        /// &lt;&lt; 8 + 0x2B = 0x1A2B.
        /// </summary>
        private static ushort ReadAddress(byte[] hex, int pointer)
        {
            var first = ReadByte(hex, pointer);
            var second = ReadByte(hex, pointer + 2);

            return (ushort)((first << 8) + second);
        }

        /// <summary>
        /// Counts the data bytes HexToBin will emit without copying them. Returns 0 for null or
        /// empty input, or when any record does not begin with ':'.
        /// </summary>
        private static int CalculateBinLength(byte[] hex)
        {
            if (hex == null || hex.Length == 0)
                return 0;

            var dataCount = 0;
            var len = hex.Length;
            var processed = 0; //Record the start position of each line I'm processing
            // Absolute base address of the current segment; each record's 16-bit offset is added
            // to it.
            var segmentAddr = 0U;

            do
            {
                var header = hex[processed];
                processed += 1;

                if (header != ':')
                {
                    return 0;
                }

                var length = ReadByte(hex, processed); //Two hex characters
                processed += 2;

                var address = ReadAddress(hex, processed); //4 hex characters
                processed += 4;

                var type = ReadByte(hex, processed); //2 hex characters
                processed += 2;

                var pointer = processed;
                switch (type)
                {
                    // Type 04 sets the upper 16 bits of the address. Once data has been counted,
                    // only the next consecutive value is accepted: with base 0x00000000, "0001"
                    // continues the count but "0002" ends it.
                    case 0x04:
                        var tempAddress = (uint)ReadAddress(hex, pointer);

                        if (dataCount > 0 && tempAddress != ((segmentAddr >> 16) + 1))
                        {
                            //shrink
                            return dataCount;
                        }

                        segmentAddr = tempAddress << 16;
                        break;

                    case 0x02:
                        // The type 02 segment value is shifted left by 4, so "1000" becomes
                        // 0x10000. Its upper 16 bits must likewise be exactly one more than those
                        // of the current segment.
                        var segmentAddrS = (uint)ReadAddress(hex, pointer) << 4;

                        if (dataCount > 0 && (segmentAddrS >> 16) != ((segmentAddr >> 16) + 1))
                        {
                            //shrink
                            return dataCount;
                        }
                        segmentAddr = segmentAddrS;
                        break;

                    case 0x00:
                        // Bytes at absolute addresses below 4096 are not counted, and HexToBin
                        // skips the same bytes.
                        if (segmentAddr + address < 4096) //4K
                        {
                            break;
                        }

                        dataCount += length;
                        break;
                }

                // The data field of every record type is skipped here, because none of the cases
                // above advance processed.
                processed += 2 * length;    //Jump the array, starting from here the next line of parsing
                processed += 2;             //Checksum

                // CR and LF after each record are both optional, so LF-only and CRLF line endings
                // are accepted, as is a final line with neither.
                if (processed < len && hex[processed] == 0x0D)
                {
                    processed += 1;
                }

                if (processed < len && hex[processed] == 0x0A)
                {
                    processed += 1;
                }

            } while (processed < len);

            return dataCount;
        }

        /// <summary>
        /// Returns the data bytes at or above address 4096 in file order, or null if a record does
        /// not start with ':'. Unlike the counting pass, each case here advances processed past its
        /// own data field.
        /// </summary>
        public static byte[] HexToBin(byte[] hex)
        {
            var bufferLen = CalculateBinLength(hex);
            var len = hex.Length;
            var processed = 0; //Record the start position of each line I'm processing
            var segmentAddr = 0U;
            var dataCount = 0;

            // Sized by the counting pass; since both passes stop at the same record, bufferIndex
            // never runs past the end.
            var buffer = new byte[bufferLen];
            var bufferIndex = 0;

            do
            {
                var header = hex[processed];
                processed += 1;

                if (header != ':')
                {
                    return null;
                }

                var length = ReadByte(hex, processed); //Two hex characters
                processed += 2;

                var address = ReadAddress(hex, processed); //4 hex characters
                processed += 4;

                var type = ReadByte(hex, processed); //2 hex characters
                processed += 2;

                switch (type)
                {
                    case 0x04: //Extended Linear Address Record Field type
                        var tempAddress = (uint)ReadAddress(hex, processed);
                        processed += 4;

                        // Same contiguity rule as in CalculateBinLength; the bytes collected so
                        // far are returned.
                        if (dataCount > 0 && tempAddress != ((segmentAddr >> 16) + 1))
                        {
                            return TruncateArray(buffer, dataCount);
                        }

                        segmentAddr = tempAddress << 16;
                        break;

                    case 0x02: //Extended Segment Address Record Field type
                        var segmentAddrS = (uint)ReadAddress(hex, processed) << 4;
                        processed += 4;

                        if (dataCount > 0 && (segmentAddrS >> 16) != (segmentAddr >> 16) + 1)
                        {
                            return TruncateArray(buffer, dataCount);
                        }

                        segmentAddr = segmentAddrS;
                        break;

                    case 0x00:
                        if (segmentAddr + address < 4096)
                        {
                            // length << 1 is the number of hex characters in the data field, two
                            // per byte.
                            processed += length << 1;
                        }
                        else
                        {
                            for (var i = 0; i < length; i++)
                            {
                                buffer[bufferIndex] = ReadByte(hex, processed);
                                bufferIndex++;
                                processed += 2;
                                dataCount++;
                            }
                        }

                        break;

                    // Other record types, such as end-of-file, are skipped by their declared
                    // length.
                    default:
                        processed += length << 1;
                        break;
                }

                // The two checksum characters are stepped over without being checked.
                processed += 2; //checksum

                if (processed < len && hex[processed] == 0x0D)
                {
                    processed += 1;
                }

                if (processed < len && hex[processed] == 0x0A)
                {
                    processed += 1;
                }
            } while (processed < len);

            return TruncateArray(buffer, dataCount);
        }

        /// <summary>
        /// Returns sourceArr itself when it already has the wanted length, otherwise a new array
        /// holding its first length bytes.
        /// </summary>
        private static byte[] TruncateArray(byte[] sourceArr, int length)
        {
            if (sourceArr.Length == length)
            {
                return sourceArr;
            }

            var truncatedArr = new byte[length];
            Array.Copy(sourceArr, truncatedArr, length);
            return truncatedArr;
        }
    }
}
