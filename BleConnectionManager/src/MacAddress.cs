/*
 * Parses a 6-byte MAC address from text and prints it back in colon form. It accepts six hex
 * groups separated by colons, six separated by hyphens, or twelve hex digits with no separators.
 * Anything else throws InvalidMacAddress, including blank text or a group that is not a valid
 * byte.
 */
using System;

namespace BleConnectionManager
{
    /// <summary>
    /// Represent a Mac Address
    /// </summary>
    public class MacAddress
    {
        public byte[] Segments { get; private set; }

        /// <summary>
        /// The Constructor
        /// Set the Mac Address, throws exception if this is not valid
        /// </summary>
        /// <param name="address"></param>
        public MacAddress(string address)
        {
            if (string.IsNullOrWhiteSpace(address))
                throw new InvalidMacAddress();

            Segments = new byte[6];

            string[] addSplits = address.Split(':');
            // The hyphen form is tried only when no colon is present, so "AA-BB-CC-DD-EE-FF"
            // splits into six parts here.
            if (addSplits.Length == 1) addSplits = address.Split('-'); // Check for Windows Address Format

            if (addSplits.Length == 6)
            {
                for (int i = 0; i < 6; i++)
                {
                    try
                    {
                        // Groups are parsed as hex, so a one-digit group such as "5" is accepted.
                        // A value above FF or a non-hex group becomes InvalidMacAddress.
                        Segments[i] = Convert.ToByte(addSplits[i], 16);
                    }
                    catch (Exception)
                    {
                        throw new InvalidMacAddress();
                    }
                }
            }
            else if (address.Length == 12)
            {
                // Twelve-character input is read as six two-digit pairs: "A1B2C3D4E5F6" gives
                // 0xA1, 0xB2, 0xC3, 0xD4, 0xE5, 0xF6.
                for (int i = 0; i < 12; i += 2)
                {
                    try
                    {
                        Segments[i / 2] = Convert.ToByte(address.Substring(i, 2), 16);
                    }
                    catch (Exception)
                    {
                        throw new InvalidMacAddress();
                    }
                }
            }
            else
            {
                throw new InvalidMacAddress();
            }
        }

        /// <summary>
        /// The ToString Override
        /// </summary>
        /// <returns>A string representing this mac Address</returns>
        public override string ToString()
        {
            // BitConverter prints uppercase two-digit bytes joined by hyphens, which are swapped
            // for colons. For example, parsing "a1-b2-c3-d4-e5-f6" prints "A1:B2:C3:D4:E5:F6".
            return BitConverter.ToString(Segments).Replace("-", ":");
        }
    }
    public class InvalidMacAddress : ArgumentException
    {
        public InvalidMacAddress() : base("Invalid MAC Adress") { }
        public InvalidMacAddress(string msg) : base(msg) { }

    }
}
