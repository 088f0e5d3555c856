// Stand-in for Sockets.Plugin.Abstractions.ITcpSocketClient (rda.SocketsForPCL): a connected TCP socket.
using System.IO;

namespace Sockets.Plugin.Abstractions
{
    public interface ITcpSocketClient
    {
        Stream ReadStream { get; }

        Stream WriteStream { get; }
    }
}
