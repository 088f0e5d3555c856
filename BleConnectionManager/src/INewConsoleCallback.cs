namespace BleConnectionManager
{
    /// <summary>
    /// The app's console callbacks: the same four calls as the console library's
    /// Equipment.IConsoleCallback.
    /// </summary>
    public interface INewConsoleCallback : Equipment.IConsoleCallback
    {
    }
}
