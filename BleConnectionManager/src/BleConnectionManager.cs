/*
 * Declares an empty class whose only member is a parameterless constructor, so it holds no state
 * and does no work.
 */
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Util;

namespace BleConnectionManager
{
    public class BleConnectionManager
    {
        public BleConnectionManager()
        {

        }
    }
}
