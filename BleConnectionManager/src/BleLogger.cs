namespace BleConnectionManager
{
    /// <summary>
    /// Where a connection writes its log lines and errors.
    /// </summary>
    public interface BleLogger
    {
        string Tag { get; }

        void L(string tag, string message);

        void LogError(ErrorCode error);
    }
}
