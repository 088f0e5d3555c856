// Stand-in for the outside web services (local replacement server): one HTTP request and its reply.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ReplacementServer
{
	/// <summary>
	/// One request as read from the connection: the path split into decoded segments, the query and form fields (repeated
	/// keys kept), the body as text or JSON, and the helpers that write the reply.
	/// </summary>
	public class Exchange
	{
		readonly NameValueCollection _headers;
		readonly byte[] _bodyBytes;
		readonly Action<int, string, byte[]> _write;
		string _body;
		JToken _json;
		bool _jsonRead;
		NameValueCollection _form;

		/// <param name="method">Request method.</param>
		/// <param name="target">Request target: path and query (or an absolute URL).</param>
		/// <param name="headers">Request headers.</param>
		/// <param name="body">Request body (empty when none).</param>
		/// <param name="write">Sends the reply: status, content type (or null), body.</param>
		public Exchange(string method, string target, NameValueCollection headers, byte[] body, Action<int, string, byte[]> write)
		{
			_headers = headers;
			_bodyBytes = body ?? new byte[0];
			_write = write;
			Method = method.ToUpperInvariant();
			if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || target.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
				target = new Uri(target).PathAndQuery;
			int q = target.IndexOf('?');
			string rawPath = q < 0 ? target : target.Substring(0, q);
			Segments = rawPath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
			Path = "/" + string.Join("/", Segments);
			Query = ParsePairs(q < 0 ? "" : target.Substring(q + 1));
			string host = headers["Host"] ?? "127.0.0.1";
			HostHeader = host;
			HostName = host.Split(':')[0].ToLowerInvariant();
		}

		public string Method { get; private set; }
		public string Path { get; private set; }
		public string[] Segments { get; private set; }
		public NameValueCollection Query { get; private set; }
		/// <summary>The Host header as sent (name[:port]).</summary>
		public string HostHeader { get; private set; }
		/// <summary>The host name of the Host header, lower case, without the port.</summary>
		public string HostName { get; private set; }
		public bool Replied { get; private set; }
		public int Status { get; private set; }

		/// <summary>Base address of this service as the caller reached it, e.g. http://firmware.example/.</summary>
		public string CallerBase { get { return "http://" + HostHeader + "/"; } }

		public string Header(string name)
		{
			return _headers[name];
		}

		public byte[] BodyBytes
		{
			get { return _bodyBytes; }
		}

		public string Body
		{
			get { return _body ?? (_body = Encoding.UTF8.GetString(BodyBytes)); }
		}

		/// <summary>The body parsed as JSON when it is JSON, else null.</summary>
		public JToken Json
		{
			get
			{
				if (!_jsonRead)
				{
					_jsonRead = true;
					string text = Body.Trim();
					if (text.StartsWith("{") || text.StartsWith("["))
					{
						try { _json = JToken.Parse(text); } catch (JsonException) { _json = null; }
					}
				}
				return _json;
			}
		}

		/// <summary>The body parsed as application/x-www-form-urlencoded fields when it is not JSON.</summary>
		public NameValueCollection Form
		{
			get { return _form ?? (_form = Json != null ? new NameValueCollection() : ParsePairs(Body)); }
		}

		/// <summary>A named value from the query, then the form body, then a top-level JSON body field.</summary>
		public string Param(string name)
		{
			string v = Query[name] ?? Form[name];
			if (v != null)
				return v;
			var obj = Json as JObject;
			JToken t;
			if (obj != null && obj.TryGetValue(name, out t) && t.Type != JTokenType.Null)
				return t.Type == JTokenType.String ? (string)t : t.ToString(Formatting.None);
			return null;
		}

		public void Json200(JToken body)
		{
			Reply(200, body);
		}

		public void Reply(int status, JToken body)
		{
			WriteBytes(status, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(body.ToString(Formatting.None)));
		}

		/// <summary>A JSON error body: {"error": code, "message": text, "success": false}.</summary>
		public void Error(int status, string code, string message)
		{
			Reply(status, new JObject { ["error"] = code, ["message"] = message, ["success"] = false });
		}

		public void Text(int status, string text, string contentType = "text/plain; charset=utf-8")
		{
			WriteBytes(status, contentType, Encoding.UTF8.GetBytes(text));
		}

		/// <summary>A reply with no body (204, or 404 for "nothing there", which the callers read as null).</summary>
		public void Empty(int status)
		{
			WriteBytes(status, null, new byte[0]);
		}

		public void WriteBytes(int status, string contentType, byte[] data)
		{
			if (Replied)
				return;
			Replied = true;
			Status = status;
			_write(status, contentType, data);
		}

		/// <summary>Splits "a=1&amp;b=2&amp;a=3" into a collection that keeps every value of a repeated key.</summary>
		public static NameValueCollection ParsePairs(string text)
		{
			var result = new NameValueCollection();
			if (string.IsNullOrEmpty(text))
				return result;
			foreach (string pair in text.Split('&'))
			{
				if (pair.Length == 0)
					continue;
				int eq = pair.IndexOf('=');
				string key = eq < 0 ? pair : pair.Substring(0, eq);
				string value = eq < 0 ? "" : pair.Substring(eq + 1);
				result.Add(Decode(key), Decode(value));
			}
			return result;
		}

		static string Decode(string s)
		{
			return Uri.UnescapeDataString(s.Replace('+', ' '));
		}
	}
}
