/*
 * A wearable battery reading decoded from a one-byte payload and shown as Markdown.
 */
using System;
using Android.OS;

namespace BleConnectionManager
{
	public class WearableBatteryLevel : WearableBaseData
	{
		public int batteryLevel;

        public static WearableBatteryLevel CreateFromBytesReceived(byte[] bytes)
        {
			// Any length other than one byte is rejected. The byte, from 0 to 255, is used
			// directly as the percentage.
			if(bytes == null || bytes.Length != 1)
            {
				throw new ArgumentException("Parameter \"bytes\" not formatted as expected");
            }

			return new WearableBatteryLevel()
			{
				batteryLevel = bytes[0]
			};
        }
		public WearableBatteryLevel()
		{}

        public override string Markdown()
        {
			return "### Battery Level\n\n* " + batteryLevel + "%";
        }
    }
}
