// Stand-in for Sockets.Plugin.Abstractions.ITcpSocketListener (rda.SocketsForPCL): a TCP listener.
namespace Sockets.Plugin.Abstractions
{
    /// <summary>
    /// Callers only name the type; they call none of its members.
    /// </summary>
    public interface ITcpSocketListener
    {
    }
}
