namespace BleConnectionManager
{
    /// <summary>
    /// What kind of device a scan found or the app pairs with. A FitPro device is handled by the
    /// wearable connection, which the app calls Wearable. The Mock and e* types are the app's
    /// devices without a radio.
    /// </summary>
    public enum BleDeviceType
    {
        FitPro,
        Shoe,
        National,
        Other,
        MockBikeDevice,
        MockTreadmill,
        Mock_ConsoleMachine,
        Mock_TreadmillGps,
        eCmp25Wearable,
        eMockWearable,
        eCmp25Mock,
        Wearable = FitPro,
    }
}
