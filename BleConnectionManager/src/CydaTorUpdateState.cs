namespace BleConnectionManager
{
    /// <summary>
    /// Steps of a console firmware update as the updater reports them. The app's screens name
    /// some of the same steps differently; those names point at the same values.
    /// </summary>
    public enum CydaTorUpdateState
    {
        EnablingDFU,
        Reconnecting,
        InitializingUpdate,
        UploadingFirmware,
        UpdateComplete,
        Uploading,
        VerifyingChecksum,

        Starting = EnablingDFU,
        QueingUpdate = EnablingDFU,
        Connecting = Reconnecting,
        TransferringData = InitializingUpdate,
        MetaData = InitializingUpdate,
        Complete = UpdateComplete,
        Done = UpdateComplete,
    }
}
