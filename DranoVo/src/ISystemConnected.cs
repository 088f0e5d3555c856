/*
 * Callbacks for the outcomes of a console connection attempt; two of them pass along the FitProSys
 * found.
 */
namespace DranoVo
{
    // Connection interface
    public interface ISystemConnected
    {
        void peekResults(FitProSys tempSystem);
        void ConsoleIsConnected();
        void FailedToConnect();
        void FailedToUnlock();
        void RequiresUpdate(FitProSys tempSystem);
        void EmptyConsole();
    }
}
