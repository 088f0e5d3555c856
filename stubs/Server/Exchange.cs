// Stand-in for the outside web services (local replacement server): one HTTP request and its reply.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ReplacementServer
{
	/// <summary>
	/// Wraps an HttpListenerContext: the path split into decoded segments, the query and form fields (repeated
	/// keys kept), the body as text or JSON, and the helpers that write the reply.
	/// </summary>
	public class Exchange
	{
		readonly HttpListenerContext _context;
		string _body;
		byte[] _bodyBytes;
		JToken _json;
		bool _jsonRead;
		NameValueCollection _form;

		public Exchange(HttpListenerContext context)
		{
			_context = context;
			Method = context.Request.HttpMethod.ToUpperInvariant();
			string rawPath = context.Request.Url.AbsolutePath;
			Segments = rawPath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
			Path = "/" + string.Join("/", Segments);
			Query = ParsePairs(context.Request.Url.Query.TrimStart('?'));
			string host = context.Request.Headers["Host"] ?? context.Request.Url.Authority;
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
			return _context.Request.Headers[name];
		}

		public byte[] BodyBytes
		{
			get
			{
				if (_bodyBytes == null)
				{
					using (var ms = new MemoryStream())
					{
						if (_context.Request.HasEntityBody)
							_context.Request.InputStream.CopyTo(ms);
						_bodyBytes = ms.ToArray();
					}
				}
				return _bodyBytes;
			}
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
			var response = _context.Response;
			response.StatusCode = status;
			if (contentType != null)
				response.ContentType = contentType;
			response.ContentLength64 = data.Length;
			if (data.Length > 0)
				response.OutputStream.Write(data, 0, data.Length);
			response.OutputStream.Close();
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
