namespace BleConnectionManager
{
    /// <summary>
    /// Errors a connection reports to its logger and connection callbacks.
    /// </summary>
    public enum ErrorCode
    {
        UNKNOWN,
        CODE_STUCK_RETRYING_HERD,
        ServiceDiscovery,
    }
}
