// Stand-in for Sockets.Plugin.Abstractions.ICommsInterface (rda.SocketsForPCL): a network interface to listen on.
namespace Sockets.Plugin.Abstractions
{
    /// <summary>
    /// No caller reads a member of it; callers pass null, meaning the device's own interface.
    /// </summary>
    public interface ICommsInterface
    {
    }
}
