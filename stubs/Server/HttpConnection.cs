// Stand-in for the outside web services (local replacement server): the HTTP/1.1 side of one connection.
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace ReplacementServer
{
	/// <summary>
	/// Reads one HTTP/1.1 request from an accepted socket (headers, "Expect: 100-continue", a Content-Length or
	/// chunked body), hands it on as an Exchange, writes the reply and closes the connection. Any Host header is
	/// accepted, so the server can stand in for several outside host names while listening on 127.0.0.1 only.
	/// </summary>
	public class HttpConnection
	{
		const int MaxHeaderBytes = 64 * 1024;
		readonly TcpClient _client;
		readonly Action<Exchange> _handler;

		public HttpConnection(TcpClient client, Action<Exchange> handler)
		{
			_client = client;
			_handler = handler;
		}

		/// <summary>
		/// Only one request is read per connection, and every reply says Connection: close, so a
		/// keep-alive client has to reconnect for its next request.
		/// </summary>
		public void Run()
		{
			using (_client)
			{
				var stream = _client.GetStream();
				stream.ReadTimeout = 30000;
				stream.WriteTimeout = 30000;
				try
				{
					string head = ReadHead(stream);
					// A connection that closes before the blank line, or a head over 64 KB, is
					// dropped without any reply.
					if (head == null)
						return;
					var lines = head.Split(new[] { "\r\n" }, StringSplitOptions.None);
					var requestLine = lines[0].Split(' ');
					if (requestLine.Length < 2)
					{
						Write(stream, 400, "text/plain", Encoding.ASCII.GetBytes("bad request line"));
						return;
					}
					var headers = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
					for (int i = 1; i < lines.Length; i++)
					{
						int colon = lines[i].IndexOf(':');
						if (colon > 0)
							headers.Add(lines[i].Substring(0, colon).Trim(), lines[i].Substring(colon + 1).Trim());
					}
					if (string.Equals(headers["Expect"], "100-continue", StringComparison.OrdinalIgnoreCase))
					{
						var cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
						stream.Write(cont, 0, cont.Length);
					}
					byte[] body = ReadBody(stream, headers);
					bool written = false;
					var exchange = new Exchange(requestLine[0], requestLine[1], headers, body, (status, type, data) =>
					{
						written = true;
						Write(stream, status, type, data);
					});
					_handler(exchange);
					if (!written)
						Write(stream, 404, null, new byte[0]);
				}
				catch (IOException) { }
				catch (SocketException) { }
			}
		}

		// Head bytes are read one at a time so that nothing of the body is consumed with them.
		static string ReadHead(NetworkStream stream)
		{
			var buffer = new MemoryStream();
			int matched = 0;
			while (matched < 4)
			{
				int b = stream.ReadByte();
				if (b < 0)
					return null;
				buffer.WriteByte((byte)b);
				if (buffer.Length > MaxHeaderBytes)
					return null;
				matched = (b == '\r' && (matched == 0 || matched == 2)) || (b == '\n' && (matched == 1 || matched == 3)) ? matched + 1 : (b == '\r' ? 1 : 0);
			}
			var text = Encoding.ASCII.GetString(buffer.ToArray());
			return text.Substring(0, text.Length - 4);
		}

		static byte[] ReadBody(NetworkStream stream, NameValueCollection headers)
		{
			if (string.Equals(headers["Transfer-Encoding"], "chunked", StringComparison.OrdinalIgnoreCase))
			{
				var body = new MemoryStream();
				while (true)
				{
					string sizeLine = ReadLine(stream);
					int size = int.Parse(sizeLine.Split(';')[0].Trim(), NumberStyles.HexNumber);
					if (size == 0)
					{
						// Chunk extensions and trailer fields are read and thrown away.
						while (ReadLine(stream).Length > 0) { }
						return body.ToArray();
					}
					var chunk = ReadExactly(stream, size);
					body.Write(chunk, 0, chunk.Length);
					ReadLine(stream);
				}
			}
			long length;
			if (long.TryParse(headers["Content-Length"], out length) && length > 0)
				return ReadExactly(stream, (int)length);
			return new byte[0];
		}

		static string ReadLine(NetworkStream stream)
		{
			var sb = new StringBuilder();
			int b;
			while ((b = stream.ReadByte()) >= 0 && b != '\n')
				if (b != '\r')
					sb.Append((char)b);
			return sb.ToString();
		}

		static byte[] ReadExactly(NetworkStream stream, int count)
		{
			var data = new byte[count];
			int read = 0;
			while (read < count)
			{
				int n = stream.Read(data, read, count - read);
				if (n <= 0)
					throw new IOException("connection closed in the body");
				read += n;
			}
			return data;
		}

		static void Write(NetworkStream stream, int status, string contentType, byte[] data)
		{
			var head = new StringBuilder();
			head.Append("HTTP/1.1 ").Append(status).Append(' ').Append(Reason(status)).Append("\r\n");
			if (contentType != null)
				head.Append("Content-Type: ").Append(contentType).Append("\r\n");
			head.Append("Content-Length: ").Append(data.Length).Append("\r\n");
			head.Append("Connection: close\r\n\r\n");
			var headBytes = Encoding.ASCII.GetBytes(head.ToString());
			stream.Write(headBytes, 0, headBytes.Length);
			stream.Write(data, 0, data.Length);
			stream.Flush();
		}

		static string Reason(int status)
		{
			switch (status)
			{
				case 200: return "OK";
				case 204: return "No Content";
				case 400: return "Bad Request";
				case 401: return "Unauthorized";
				case 403: return "Forbidden";
				case 404: return "Not Found";
				case 405: return "Method Not Allowed";
				case 409: return "Conflict";
				case 500: return "Internal Server Error";
				// A code not listed gets the reason phrase "Status" instead of its standard one;
				// HTTP clients are meant to go by the code and ignore the phrase.
				default: return "Status";
			}
		}
	}
}
