namespace BleConnectionManager
{
    /// <summary>
    /// Progress of the in-depth search of a console's devices while connecting.
    /// </summary>
    public interface IConnectionProgress
    {
        void OnProgressUpdate(double progress);
        void OnInDepthStarted();
        void OnInDepthFinished();
    }
}
