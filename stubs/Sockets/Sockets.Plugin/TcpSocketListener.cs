// Stand-in for Sockets.Plugin.TcpSocketListener (rda.SocketsForPCL), handing on to System.Net.Sockets.TcpListener.
using System;
using System.Net;
using System.Threading.Tasks;
using Sockets.Plugin.Abstractions;

namespace Sockets.Plugin
{
    /// <summary>
    /// Accepts clients and hands each one to ConnectionReceived. The device this runs on has one
    /// network interface, the loopback, so that is where it listens.
    /// </summary>
    public class TcpSocketListener : ITcpSocketListener, IDisposable
    {
        /// <summary>
        /// A public delegate field: its callers read and assign it from outside the class.
        /// </summary>
        public EventHandler<TcpSocketListenerConnectEventArgs> ConnectionReceived;

        private readonly int bufferSize;
        private System.Net.Sockets.TcpListener listener;

        public TcpSocketListener() : this(0)
        {
        }

        public TcpSocketListener(int bufferSize)
        {
            this.bufferSize = bufferSize;
        }

        /// <summary>
        /// Binds before returning, then accepts clients in the background until stopped.
        /// </summary>
        public Task StartListeningAsync(int port, ICommsInterface listenOn = null)
        {
            if (listener != null)
            {
                throw new InvalidOperationException("Already listening");
            }
            listener = new System.Net.Sockets.TcpListener(IPAddress.Loopback, port);
            listener.Start();
            System.Net.Sockets.TcpListener accepting = listener;
            Task.Run(() => AcceptClients(accepting));
            return Task.FromResult(true);
        }

        private async Task AcceptClients(System.Net.Sockets.TcpListener accepting)
        {
            while (true)
            {
                System.Net.Sockets.TcpClient accepted;
                try
                {
                    accepted = await accepting.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                EventHandler<TcpSocketListenerConnectEventArgs> handler = ConnectionReceived;
                if (handler != null)
                {
                    handler(this, new TcpSocketListenerConnectEventArgs(new TcpSocketClient(accepted, bufferSize)));
                }
            }
        }

        public Task StopListeningAsync()
        {
            if (listener != null)
            {
                listener.Stop();
                listener = null;
            }
            return Task.FromResult(true);
        }

        public void Dispose()
        {
            StopListeningAsync();
        }
    }
}
