// Stand-in for the outside web services (local replacement server): sends this process's requests for the
// outside host names to the replacement server instead.
using System;
using System.Collections.Generic;
using System.Net;

namespace ReplacementServer
{
	/// <summary>
	/// Registers WebRequest prefixes (http and https) for outside host names so that every HttpWebRequest,
	/// WebClient or RestSharp call to them goes to http://127.0.0.1:PORT/ with the same path and query, keeping
	/// the original name in the Host header. Registrations last for the process; a later Install only moves
	/// them to the newest server's port.
	/// </summary>
	public class HostMap : IWebRequestCreate
	{
		static readonly HostMap Instance = new HostMap();
		static readonly HashSet<string> Registered = new HashSet<string>();
		static volatile int _port;

		/// <summary>Maps every host in the server's seed "hosts" table to the server.</summary>
		public static void Install(Server server)
		{
			var hosts = new List<string>();
			foreach (var prop in server.Hosts.Properties())
				hosts.Add(prop.Name);
			Install(server.Port, hosts);
		}

		public static void Install(int port, IEnumerable<string> hosts)
		{
			_port = port;
			lock (Registered)
			{
				foreach (string host in hosts)
					foreach (string scheme in new[] { "http://", "https://" })
					{
						string prefix = scheme + host + "/";
						if (Registered.Add(prefix))
							WebRequest.RegisterPrefix(prefix, Instance);
					}
			}
		}

		public WebRequest Create(Uri uri)
		{
			var local = new UriBuilder(uri) { Scheme = "http", Host = "127.0.0.1", Port = _port }.Uri;
			var request = (HttpWebRequest)WebRequest.Create(local);
			request.Host = uri.Host;
			return request;
		}
	}
}
