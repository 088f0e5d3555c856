/*
 * Compares two UUID strings loosely, so that a full 128-bit UUID string and its short 4-character
 * form can count as the same identifier.
 */
using System;

using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Util;



namespace BleConnectionManager
{
    public class BluetoothUtils
    {
        public static bool UuidsMatch(string uuid1, string uuid2)
        {
            if (uuid1 == null || uuid2 == null)
            {
                return false;
            }

            if (uuid1.Equals(uuid2))
            {
                return true;
            }

            // Any string longer than 8 characters is cut to the 4 characters at index 4 to 7. For
            // example, "0000180D-0000-1000-8000-00805f9b34fb" becomes "180D", then "180d", and so
            // it matches "180d". Strings of 8 characters or fewer are compared whole.
            if (uuid1.Length > 8)
            {
                uuid1 = uuid1.Substring(4, 4);
            }

            if (uuid2.Length > 8)
            {
                uuid2 = uuid2.Substring(4, 4);
            }

            // Lowercasing makes this final comparison case-insensitive. The exact check above is
            // case-sensitive.
            uuid1 = uuid1.ToLower();
            uuid2 = uuid2.ToLower();

            return uuid1.Equals(uuid2);
        }
    }
}
