// Stand-in for Sockets.Plugin.TcpSocketClient (rda.SocketsForPCL), handing on to System.Net.Sockets.TcpClient.
using System;
using System.IO;
using System.Threading.Tasks;
using Sockets.Plugin.Abstractions;

namespace Sockets.Plugin
{
    public class TcpSocketClient : ITcpSocketClient, IDisposable
    {
        private System.Net.Sockets.TcpClient client;
        private readonly int bufferSize;
        private Stream writeStream;

        public TcpSocketClient() : this(0)
        {
        }

        /// <summary>
        /// A buffer size above 0 puts a buffer of that size in front of the write stream; the
        /// data goes out on FlushAsync.
        /// </summary>
        public TcpSocketClient(int bufferSize)
        {
            this.bufferSize = bufferSize;
            client = new System.Net.Sockets.TcpClient();
        }

        /// <summary>
        /// Wraps a socket accepted by TcpSocketListener.
        /// </summary>
        internal TcpSocketClient(System.Net.Sockets.TcpClient accepted, int bufferSize)
        {
            this.bufferSize = bufferSize;
            client = accepted;
        }

        public Stream ReadStream
        {
            get { return client.GetStream(); }
        }

        public Stream WriteStream
        {
            get
            {
                if (writeStream == null)
                {
                    Stream network = client.GetStream();
                    writeStream = bufferSize > 0 ? new BufferedStream(network, bufferSize) : network;
                }
                return writeStream;
            }
        }

        public Task ConnectAsync(string address, int port, bool secure = false)
        {
            if (secure)
            {
                throw new NotSupportedException("Secure connections are not supported");
            }
            return client.ConnectAsync(address, port);
        }

        public Task DisconnectAsync()
        {
            client.Close();
            return Task.FromResult(true);
        }

        public void Dispose()
        {
            client.Close();
        }
    }
}
