using System;
using Android.Bluetooth;

namespace BleConnectionManager
{
	public class BleDeviceMockConsole : BleDevice
	{
		readonly string DeviceName;

		public BleDeviceMockConsole(BleDeviceType deviceType) : base(null, 0, null, deviceType, "")
		{
			// A space is inserted before each capital letter and the leading space is trimmed, so
			// an enum value named "FooBar" becomes "Foo Bar".
			DeviceName = System.Text.RegularExpressions.Regex.Replace(deviceType.ToString(), "([A-Z])", " $1", System.Text.RegularExpressions.RegexOptions.Compiled).Trim();
		}

        public override string Name
        {
			get { return DeviceName; }
        }

        public override string ToString()
        {
			return DeviceName;
        }
    }

    public class BleConnectionMockConsole: BleConnectionWearable
    {
		public BleConnectionMockConsole(BleDevice bleDevice, DeviceConnectionCallback callbacks, BleLogger logger, IFitnessBandDb bandDb = null) : base(bleDevice, callbacks, logger, bandDb)
		{}

        protected override void ConnectDevice(BleDevice device)
        {
            IsConnected = true;
			// No radio work happens, so the ready notification follows the connected flag at once.
			OnDeviceReadyToCommunicate();
        }

        public override void Disconnect()
        {
            IsConnected = false;
        }

        public override bool SendBytesToDevice(byte[] bytes)
        {
            return true;
        }
    }
}
