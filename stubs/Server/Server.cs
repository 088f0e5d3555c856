// Stand-in for the outside web services the app calls (its web API, the Google Maps web APIs, the firmware list
// and files, the device catalog, the card-token SOAP service): a local HTTP server on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace ReplacementServer
{
	/// <summary>
	/// The replacement server. new Server(port).Start() listens on http://127.0.0.1:PORT/ (the loopback address
	/// only, whatever Host header a request carries); port 0 (or none, and no
	/// REPLACEMENT_SERVER_PORT in the environment) picks a free port. Requests are routed by the Host header when
	/// it names one of the outside hosts in the seed's "hosts" table (so a device mapping those hosts to this
	/// server reaches the right service), otherwise by path across all services.
	/// </summary>
	public class Server
	{
		public const string PortVariable = "REPLACEMENT_SERVER_PORT";

		readonly Dictionary<string, IService> _services = new Dictionary<string, IService>();
		readonly List<IService> _order = new List<IService>();
		TcpListener _listener;
		Thread _thread;
		int _port;

		/// <param name="port">Port to listen on; 0 picks a free one; a negative value reads REPLACEMENT_SERVER_PORT.</param>
		/// <param name="seedPath">seed.json to load; null looks for it as Store.Load does.</param>
		/// <param name="testControls">Serve the test-only endpoints (TestControl); only tests that start the server themselves ask for them.</param>
		public Server(int port = -1, string seedPath = null, bool testControls = true)
		{
			if (port < 0)
			{
				int fromEnv;
				port = int.TryParse(Environment.GetEnvironmentVariable(PortVariable), out fromEnv) ? fromEnv : 0;
			}
			_port = port;
			Store = Store.Load(seedPath);
			Add("api", new WebApi(Store));
			Add("google", new GoogleMapsApi(Store));
			Add("firmware", new FirmwareSite(Store));
			Add("payments", new CardTokenService());
			if (testControls)
				Add("test", new TestControl(Store));
		}

		public Store Store { get; private set; }
		public int Port { get { return _port; } }
		/// <summary>http://127.0.0.1:PORT/</summary>
		public string BaseUrl { get { return "http://127.0.0.1:" + _port + "/"; } }
		/// <summary>Outside host name -> service name ("api", "google", "firmware", "payments"), from the seed.</summary>
		public JObject Hosts { get { return Store.Section("hosts"); } }

		void Add(string name, IService service)
		{
			_services[name] = service;
			_order.Add(service);
		}

		public Server Start()
		{
			_listener = new TcpListener(IPAddress.Loopback, _port);
			_listener.Start();
			_port = ((IPEndPoint)_listener.LocalEndpoint).Port;
			_thread = new Thread(Loop) { IsBackground = true, Name = "ReplacementServer" };
			_thread.Start();
			return this;
		}

		public void Stop()
		{
			var listener = _listener;
			_listener = null;
			if (listener != null)
				listener.Stop();
		}

		void Loop()
		{
			while (true)
			{
				var listener = _listener;
				if (listener == null)
					return;
				TcpClient client;
				try
				{
					client = listener.AcceptTcpClient();
				}
				catch (Exception)
				{
					return;
				}
				ThreadPool.QueueUserWorkItem(_ => new HttpConnection(client, Serve).Run());
			}
		}

		void Serve(Exchange exchange)
		{
			try
			{
				Route(exchange);
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("ReplacementServer: " + e);
				exchange.Error(500, "server_error", e.Message);
			}
		}

		void Route(Exchange exchange)
		{
			string serviceName = (string)Hosts[exchange.HostName];
			IService service;
			if (serviceName != null && _services.TryGetValue(serviceName, out service))
			{
				if (!service.Handle(exchange))
					exchange.Empty(404);
				return;
			}
			foreach (var s in _order)
			{
				if (s.Handle(exchange))
					return;
			}
			exchange.Empty(404);
		}
	}
}
