/*
 * Holds a paired device's connection details; SetFromPairDeviceModel copies the identifier and,
 * when the model wraps a device, its pair key, RSSI, scan record and device type as an int.
 */
namespace Standalone
{
	public class BlePersistentConnection
	{
		public string Identifier { get; set; }
		public string PairKey { get; set; }
		public int DeviceType { get; set; }
		public int RSSI { get; set; }
		public byte[] ScanRecord { get; set; }

		public void SetFromPairDeviceModel (PairDeviceModel model){
			Identifier = model.Identifier;

			if (model.GetBleDevice () != null) {
				PairKey = model.GetBleDevice ().pairKey;
				RSSI = model.GetBleDevice ().RSSI;
				ScanRecord = model.GetBleDevice ().ScanRecord;
				DeviceType = (int)model.GetBleDevice ().DeviceType;
			}
      	}
	}
}
