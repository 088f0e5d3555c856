// The device's network: the outside hosts that the app names are sent to a local server instead. The setting
// DEVICE_HOSTS lists "host=127.0.0.1:PORT" pairs (comma or semicolon separated); DEVICE_HOSTS_FILE names a file of
// "host 127.0.0.1:PORT" lines. http and https requests to such a host go, as plain http, to the address given, with
// the host's name kept in the Host header. The host "*" stands for every host but the local machine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace Device
{
    public class HostMap : IWebRequestCreate
    {
        private readonly Dictionary<string, string> _map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public IDictionary<string, string> Map => _map;

        public static HostMap FromSettings()
        {
            var map = new HostMap();
            var list = System.Environment.GetEnvironmentVariable("DEVICE_HOSTS");
            if (!string.IsNullOrEmpty(list))
            {
                foreach (var pair in list.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var kv = pair.Split('=');
                    if (kv.Length == 2) map._map[kv[0].Trim()] = kv[1].Trim();
                }
            }
            var file = System.Environment.GetEnvironmentVariable("DEVICE_HOSTS_FILE");
            if (!string.IsNullOrEmpty(file) && File.Exists(file))
            {
                foreach (var line in File.ReadAllLines(file))
                {
                    var parts = line.Split(new[] { ' ', '\t', '=' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length == 2 && !parts[0].StartsWith("#")) map._map[parts[0]] = parts[1];
                }
            }
            return map;
        }

        public void Register()
        {
            if (_map.ContainsKey("*"))
            {
                WebRequest.RegisterPrefix("http://", this);
                WebRequest.RegisterPrefix("https://", this);
            }
            foreach (var host in _map.Keys)
            {
                if (host == "*") continue;
                WebRequest.RegisterPrefix("http://" + host, this);
                WebRequest.RegisterPrefix("https://" + host, this);
            }
        }

        public WebRequest Create(Uri uri)
        {
            string target;
            if (!_map.TryGetValue(uri.Host, out target) && (uri.IsLoopback || !_map.TryGetValue("*", out target)))
                return WebRequest.CreateDefault(uri);
            var request = (HttpWebRequest)WebRequest.CreateDefault(new Uri("http://" + target + uri.PathAndQuery));
            request.Host = uri.Host;
            return request;
        }
    }
}
