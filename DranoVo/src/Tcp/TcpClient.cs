using Sockets.Plugin;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Sockets.Plugin.Abstractions;

namespace DranoVo.Tcp
{
    /// <summary>
    /// Client class for initiating connection with
    /// FitPro system server.
    /// </summary>
    public class TcpClient
    {
        private TcpSocketClient client { get; set; }

        private ITcpSocketListener socketListener { get; set; }

        private TaskCompletionSource<ITcpSocketListener> taskCompletionSource { get; set; }

        private int asyncTimeout { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="TcpClient"/> class.
        /// </summary>
        /// <param name="timeout">async timeout</param>
        public TcpClient(int timeout)
        {
            // Timeout in ms; it bounds only writes, not connect or read.
            asyncTimeout = timeout;
            client = new TcpSocketClient();
        }

        public TcpClient(int bufferSize, int timeout)
        {
            asyncTimeout = timeout;
            client = new TcpSocketClient(bufferSize);
        }

        /// <summary>
        /// Connects to the specified server asynchronously.
        /// </summary>
        /// <returns>async</returns>
        /// <param name="ipAddress">Ip address.</param>
        /// <param name="portNumber">Port number.</param>
        /// <param name="secure">secure flag (not used, the connection is never secured)</param>
        public async Task ConnectAsync(string ipAddress, int portNumber, bool secure = false)
        {
            // The secure argument is ignored; false is always passed.
            await client.ConnectAsync(ipAddress, portNumber, false);
        }

        /// <summary>
        /// Writes the stream asynchronously.
        /// </summary>
        /// <returns>async</returns>
        /// <param name="message">Message.</param>
        public async Task WriteStream(string  message)
        {
            // Sends the string as raw UTF-16 code units, 2 bytes per char, matching the listener's
            // decoding: "json" is 8 bytes.
            var messageBuff = new byte[message.Length * 2];
            System.Buffer.BlockCopy(message.ToCharArray(), 0, messageBuff, 0, messageBuff.Length);
            await WriteStream(messageBuff);
        }

        /// <summary>
        /// Writes the stream asynchronously.
        /// </summary>
        /// <returns>async</returns>
        /// <param name="message">Message.</param>
        public async Task WriteStream(byte[] message)
        {
            // The token is passed only to the write; the flush has no timeout.
            var cancellationTokenSource = new CancellationTokenSource(asyncTimeout);
            await client.WriteStream.WriteAsync(message, 0, message.Length, cancellationTokenSource.Token);
            await client.WriteStream.FlushAsync();
        }

        /// <summary>
        /// Sends the request for fit pro system from listener.
        /// </summary>
        /// <returns>async</returns>
        public async Task SendRequestForFitProSysFromListener()
        {
            await WriteStream("json");
        }

        /// <summary>
        /// Receiveds the message from listener.
        /// </summary>
        /// <returns>async</returns>
        public async Task<string> ReceivedMessageFromListener()
        {
            // The reply is expected as one gzip message, decompressed as it is read from the stream
            // until the end of the gzip data.
            string receivedMessage = string.Empty;
            await Task.Run(async () => 
            {                
                Stream input = client.ReadStream;
                {
                    using (MemoryStream output = new MemoryStream())
                    {
                        using (GZipStream gzip = new GZipStream(input, CompressionMode.Decompress, true))
                        {
                            byte[] bytes = new byte[4096];
                            int cnt;

                            while ((cnt = await gzip.ReadAsync(bytes, 0, bytes.Length)) != 0)
                            {
                                output.Write(bytes, 0, cnt);
                            }
                        }
                        receivedMessage = Encoding.UTF8.GetString(output.ToArray(), 0, (int)output.Length);
                        // Strips NULs left in the decoded text.
                        receivedMessage = receivedMessage.Replace("\0", "");
                    }
                }
            });
            return receivedMessage;
        }

        /// <summary>
        /// Disconnects the async.
        /// </summary>
        /// <returns>The async.</returns>
        public Task DisconnectAsync()
        {
            return client.DisconnectAsync();
        }

        /// <summary>
        /// Disposes the object
        /// </summary>
        public void Dispose()
        {
            client.Dispose();
        }
    }
}
