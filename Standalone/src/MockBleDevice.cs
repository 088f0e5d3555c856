/*
 * Test device whose name and identifier come from the constructor, the identifier being name,
 * hyphen and key, as in "Mock Treadmill-T267".
 */
namespace Standalone
{
	public class MockBleDevice : BleConnectionManager.BleDevice
	{
		private readonly string _name;
		private readonly string _identifier;
		public MockBleDevice (int rssi, string name, string key, BleConnectionManager.BleDeviceType type) : base (null, rssi, null, type, key)
		{
			_name = name;
			_identifier = name + "-" + key;
		}

		public override string Name {
			get {
				return _name;
			}
		}

		public override string Identifier {
			get {
				return _identifier;
			}
		}
	}
}
