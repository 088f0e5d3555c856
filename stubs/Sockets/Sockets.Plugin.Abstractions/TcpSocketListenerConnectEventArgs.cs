// Stand-in for Sockets.Plugin.Abstractions.TcpSocketListenerConnectEventArgs (rda.SocketsForPCL): carries an accepted client.
using System;

namespace Sockets.Plugin.Abstractions
{
    public class TcpSocketListenerConnectEventArgs : EventArgs
    {
        public TcpSocketListenerConnectEventArgs(ITcpSocketClient socketClient)
        {
            SocketClient = socketClient;
        }

        public ITcpSocketClient SocketClient { get; private set; }
    }
}
