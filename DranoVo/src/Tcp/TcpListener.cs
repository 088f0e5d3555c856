using System;
using Sockets.Plugin;
using Sockets.Plugin.Abstractions;
using System.IO.Compression;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace DranoVo.Tcp
{
    /// <summary>
    /// Tcp server for reputting back status info about FitPro system to client
    /// </summary>
    public class TcpListener
    {
        public EventHandler<TcpSocketListenerConnectEventArgs> ConnectionReceivedFromClient
        {
            get{return listener.ConnectionReceived;}

            set{listener.ConnectionReceived = value;}
        }

        private TcpSocketListener listener { get; set; }

        private ITcpSocketClient socketClient { get; set; }

        private TaskCompletionSource<ITcpSocketClient> taskCompletionSource { get; set; }

        private int asyncTimeout { get; set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="TcpListener"/> class.
        /// </summary>
        /// <param name="timeout">async timeout</param>
        public TcpListener(int timeout)
        {
            asyncTimeout = timeout;
            listener = new TcpSocketListener();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TcpListener"/> class.
        /// </summary>
        /// <param name="bufferSize">buffer size</param>
        /// <param name="timeout">timeout</param>
        public TcpListener(int bufferSize, int timeout)
        {
            asyncTimeout = timeout;
            listener = new TcpSocketListener(bufferSize);
        }

        /// <summary>
        /// Sets the task completion source result.
        /// </summary>
        /// <param name="args">Arguments.</param>
        public void SetTaskCompletionSourceResult(TcpSocketListenerConnectEventArgs args)
        {
            // A new completed source per connection, so ReceivedMessageFromClient uses the latest
            // client; it must be called before receiving.
            taskCompletionSource = new TaskCompletionSource<ITcpSocketClient>();
            taskCompletionSource.SetResult(args.SocketClient);
        }

        /// <summary>
        /// Receiveds the message from client asynchronously.
        /// </summary>
        /// <returns>async</returns>
        public async Task<string> ReceivedMessageFromClient()
        {
            string receivedMessage = string.Empty;

            socketClient = await taskCompletionSource.Task;
            // Reads at most 1024 bytes from one read, decoded as UTF-16 to match the client's
            // WriteStream(string).
            byte[] recievedBytes = new byte[1024];
            await socketClient.ReadStream.ReadAsync(recievedBytes, 0, recievedBytes.Length);
            await socketClient.ReadStream.FlushAsync();

            char[] bytChars = new char[recievedBytes.Length / 2];
            System.Buffer.BlockCopy(recievedBytes, 0, bytChars, 0, recievedBytes.Length);
            // Unfilled buffer bytes become NUL chars, removed here.
            return new string(bytChars).Replace("\0", "");
        }

        /// <summary>
        /// Sends the message to client asynchronously.
        /// </summary>
        /// <returns>The message to client async.</returns>
        /// <param name="message">Message.</param>
        public async Task SendMessageToClient(string message)
        {
            // The reply is UTF-8 text compressed with gzip, which the client decompresses before
            // decoding.
            byte[] outArray;      
            using (MemoryStream input = new MemoryStream(Encoding.UTF8.GetBytes(message)))
            {
                using (MemoryStream output = new MemoryStream())
                {
                    // The gzip stream must be disposed before ToArray so its final block and
                    // trailer are written to output.
                    using (GZipStream gzip = new GZipStream(output, CompressionMode.Compress))
                    {
                        byte[] bytes = new byte[4096];
                        int cnt;

                        while ((cnt = input.Read(bytes, 0, bytes.Length)) != 0)
                        {
                            gzip.Write(bytes, 0, cnt);
                        }
                    }

                    outArray = output.ToArray();
                }
            }

            if(outArray == null)                                                        //prevent null bytes from being sent
                outArray = new byte[0];

            // Sends to the client saved by the last ReceivedMessageFromClient, which must have run
            // first.
            await socketClient.WriteStream.WriteAsync(outArray, 0, outArray.Length);
            await socketClient.WriteStream.FlushAsync();
        }

        /// <summary>
        /// Starts the listening asynchronously.
        /// </summary>
        /// <returns>async</returns>
        /// <param name="port">Port.</param>
        /// <param name="listenOn">Listen on.</param>
        public Task StartListeningAsync(int port, ICommsInterface listenOn = null)
        {
            return listener.StartListeningAsync(port, listenOn);
        }

        /// <summary>
        /// Stops the listening asynchronously.
        /// </summary>
        /// <returns>The task</returns>
        public Task StopListeningAsync()
        {
            return listener.StopListeningAsync();
        }

        /// <summary>
        /// Disposes the object
        /// </summary>
        public void Dispose()
        {
            listener.Dispose();
        }
    }
}
