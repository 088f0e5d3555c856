namespace BleConnectionManager
{
    /// <summary>
    /// A band without a radio, for the faked band exchanges of BleConnectionWearableTest.
    /// </summary>
    public class BleDeviceMockVue : BleDevice
    {
        public BleDeviceMockVue() : base(null, 0, null, BleDeviceType.eMockWearable, "")
        {
        }

        public override string Name
        {
            get { return "Mock Vue"; }
        }

        public override string Identifier
        {
            get { return "MOCK-VUE"; }
        }
    }
}
