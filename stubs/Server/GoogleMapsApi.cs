// Stand-in for the Google Maps web APIs (maps.googleapis.com/maps/api/: directions, elevation, geocode,
// streetview), answered locally from the request and the seed's place list.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ReplacementServer
{
	/// <summary>
	/// Directions run in straight segments through origin, waypoints and destination (one leg per pair, a step
	/// every 400 m or less, each step's polyline with a point every 50 m or less). Elevation is a fixed smooth
	/// function of latitude and longitude. Geocoding searches the seed's places. Street view returns a tiny
	/// PNG whose colour follows the location and heading. The URL signature is not checked.
	/// </summary>
	public class GoogleMapsApi : IService
	{
		public const double EarthRadius = 6.371009E6;
		const double StepMeters = 400;
		const double PointMeters = 50;
		const double WalkingMps = 1.4;
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		readonly Store _store;

		public GoogleMapsApi(Store store)
		{
			_store = store;
		}

		public bool Handle(Exchange ex)
		{
			var s = ex.Segments;
			if (s.Length < 3 || s[0] != "maps" || s[1] != "api" || ex.Method != "GET")
				return false;
			string api = s[2];
			if (api == "streetview" && s.Length == 3)
			{
				StreetView(ex);
				return true;
			}
			if (s.Length != 4 || s[3] != "json")
				return false;
			switch (api)
			{
				// Only origin, destination and waypoints are read, so the mode, key and other
				// parameters have no effect and every route is a walk, whereas the Google service
				// defaults to driving and refuses a request without a valid key.
				case "directions": ex.Json200(Directions(ex.Query["origin"], ex.Query["destination"], ex.Query["waypoints"])); return true;
				case "elevation": ex.Json200(Elevation(ex.Query["locations"])); return true;
				case "geocode": ex.Json200(Geocode(ex.Query["address"], ex.Query["latlng"])); return true;
				default: return false;
			}
		}

		// ---- directions -----------------------------------------------------------------------------------

		public JObject Directions(string origin, string destination, string waypoints)
		{
			if (string.IsNullOrWhiteSpace(origin) || string.IsNullOrWhiteSpace(destination))
				return Status("INVALID_REQUEST", "routes");
			var names = new List<string> { origin };
			// A leading "optimize:" token is dropped without reordering the waypoints, and a
			// "via:" point still ends one leg and starts the next; in the Google service the first
			// reorders the stops and the second adds no stopover, so no extra leg.
			if (!string.IsNullOrWhiteSpace(waypoints))
				names.AddRange(waypoints.Split('|').Select(w => w.Trim())
					.Where(w => w.Length > 0 && !w.StartsWith("optimize:"))
					.Select(w => w.StartsWith("via:") ? w.Substring(4) : w));
			names.Add(destination);
			var stops = names.Select(Resolve).ToList();
			if (stops.Any(p => p == null))
				return Status("NOT_FOUND", "routes");

			var legs = new JArray();
			var overview = new List<double[]> { stops[0] };
			for (int i = 0; i + 1 < stops.Count; i++)
			{
				var leg = Leg(stops[i], stops[i + 1], overview);
				leg["start_address"] = Describe(stops[i]);
				leg["end_address"] = Describe(stops[i + 1]);
				legs.Add(leg);
			}
			var route = new JObject
			{
				["summary"] = Describe(stops[0]) + " to " + Describe(stops[stops.Count - 1]),
				["legs"] = legs,
				["overview_polyline"] = new JObject { ["points"] = Polyline.Encode(overview) }
			};
			return new JObject { ["status"] = "OK", ["routes"] = new JArray(route) };
		}

		static JObject Leg(double[] from, double[] to, List<double[]> overview)
		{
			double total = Distance(from, to);
			int stepCount = Math.Max(1, (int)Math.Ceiling(total / StepMeters));
			var steps = new JArray();
			for (int k = 0; k < stepCount; k++)
			{
				var a = Lerp(from, to, (double)k / stepCount);
				var b = Lerp(from, to, (double)(k + 1) / stepCount);
				double len = Distance(a, b);
				int pieces = Math.Max(1, (int)Math.Ceiling(len / PointMeters));
				var points = new List<double[]>();
				for (int j = 0; j <= pieces; j++)
					points.Add(Lerp(a, b, (double)j / pieces));
				overview.AddRange(points.Skip(1));
				// Each duration carries only a value in seconds, without the text field the Google
				// service also gives.
				steps.Add(new JObject
				{
					["distance"] = Measure(len),
					["duration"] = new JObject { ["value"] = (int)Math.Round(len / WalkingMps) },
					["start_location"] = LatLng(a),
					["end_location"] = LatLng(b),
					["polyline"] = new JObject { ["points"] = Polyline.Encode(points) },
					["travel_mode"] = "WALKING"
				});
			}
			return new JObject
			{
				["distance"] = Measure(total),
				["duration"] = new JObject { ["value"] = (int)Math.Round(total / WalkingMps) },
				["start_location"] = LatLng(from),
				["end_location"] = LatLng(to),
				["steps"] = steps
			};
		}

		static JObject Measure(double meters)
		{
			int m = (int)Math.Round(meters);
			return new JObject { ["value"] = m, ["text"] = m >= 1000 ? (m / 1000.0).ToString("0.0", Inv) + " km" : m + " m" };
		}

		// ---- elevation ------------------------------------------------------------------------------------

		public JObject Elevation(string locations)
		{
			if (string.IsNullOrWhiteSpace(locations))
				return Status("INVALID_REQUEST", "results");
			List<double[]> points;
			if (locations.StartsWith("enc:"))
				points = Polyline.Decode(locations.Substring(4));
			else
				points = locations.Split('|').Select(ParseLatLng).ToList();
			if (points.Count == 0 || points.Any(p => p == null))
				return Status("INVALID_REQUEST", "results");
			var results = new JArray(points.Select(p => new JObject
			{
				["elevation"] = ElevationAt(p[0], p[1]),
				["location"] = LatLng(p),
				["resolution"] = 4.77
			}));
			return new JObject { ["status"] = "OK", ["results"] = results };
		}

		/// <summary>Ground height in metres: 120 m plus two gentle waves across latitude and longitude.</summary>
		public static double ElevationAt(double lat, double lng)
		{
			return Math.Round(120 + 40 * Math.Sin(lat * 157.0) + 25 * Math.Cos(lng * 113.0), 2);
		}

		// ---- geocoding ------------------------------------------------------------------------------------

		public JObject Geocode(string address, string latlng)
		{
			IEnumerable<JObject> found;
			var places = _store.Array("places").Cast<JObject>();
			if (!string.IsNullOrWhiteSpace(address))
			{
				var words = address.ToLowerInvariant().Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
				found = places.Where(p =>
				{
					string text = ((string)p["name"] + " " + (string)p["formatted_address"]).ToLowerInvariant();
					return words.All(text.Contains);
				});
			}
			else if (!string.IsNullOrWhiteSpace(latlng))
			{
				var at = ParseLatLng(latlng);
				if (at == null)
					return Status("INVALID_REQUEST", "results");
				found = places.OrderBy(p => Distance(at, new[] { (double)p["lat"], (double)p["lng"] })).Take(1);
			}
			else
				return Status("INVALID_REQUEST", "results");

			var results = new JArray(found.Select(p => new JObject
			{
				["formatted_address"] = p["formatted_address"],
				["address_components"] = p["address_components"] ?? new JArray(),
				["geometry"] = new JObject
				{
					["location"] = new JObject { ["lat"] = p["lat"], ["lng"] = p["lng"] },
					["location_type"] = "APPROXIMATE"
				},
				["types"] = p["types"] ?? new JArray("locality")
			}));
			return new JObject { ["status"] = results.Count == 0 ? "ZERO_RESULTS" : "OK", ["results"] = results };
		}

		// ---- street view ----------------------------------------------------------------------------------

		void StreetView(Exchange ex)
		{
			var at = ParseLatLng(ex.Query["location"]);
			if (at == null)
			{
				ex.Text(400, "location must be lat,lng");
				return;
			}
			// The size parameter is ignored and the image is always 4 by 4 pixels; a location
			// given as an address rather than as coordinates gets a plain-text 400 here, whereas
			// the Street View image API also accepts place names.
			ex.WriteBytes(200, "image/png", TinyPng.Make(4, 4, ex.Query["location"] + "@" + ex.Query["heading"]));
		}

		// ---- helpers --------------------------------------------------------------------------------------

		static JObject Status(string status, string listName)
		{
			return new JObject { ["status"] = status, [listName] = new JArray() };
		}

		/// <summary>"lat,lng", else the first seed place the text names.</summary>
		double[] Resolve(string text)
		{
			var p = ParseLatLng(text);
			if (p != null)
				return p;
			var result = Geocode(text, null)["results"] as JArray;
			if (result == null || result.Count == 0)
				return null;
			var loc = result[0]["geometry"]["location"];
			return new[] { (double)loc["lat"], (double)loc["lng"] };
		}

		/// <summary>The name of the nearest seed place within 5 km, else the coordinates.</summary>
		string Describe(double[] p)
		{
			var near = _store.Array("places").Cast<JObject>()
				.Select(pl => new { pl, d = Distance(p, new[] { (double)pl["lat"], (double)pl["lng"] }) })
				.Where(x => x.d < 5000).OrderBy(x => x.d).FirstOrDefault();
			return near != null ? (string)near.pl["name"] : p[0].ToString("0.#####", Inv) + "," + p[1].ToString("0.#####", Inv);
		}

		public static double[] ParseLatLng(string text)
		{
			if (text == null)
				return null;
			var parts = text.Split(',');
			double lat, lng;
			if (parts.Length != 2
				|| !double.TryParse(parts[0].Trim(), NumberStyles.Float, Inv, out lat)
				|| !double.TryParse(parts[1].Trim(), NumberStyles.Float, Inv, out lng)
				|| Math.Abs(lat) > 90 || Math.Abs(lng) > 180)
				return null;
			return new[] { lat, lng };
		}

		static JObject LatLng(double[] p)
		{
			return new JObject { ["lat"] = p[0], ["lng"] = p[1] };
		}

		static double[] Lerp(double[] a, double[] b, double f)
		{
			return new[] { a[0] + (b[0] - a[0]) * f, a[1] + (b[1] - a[1]) * f };
		}

		/// <summary>Great-circle distance in metres (haversine).</summary>
		public static double Distance(double[] a, double[] b)
		{
			double rad = Math.PI / 180;
			double dLat = (b[0] - a[0]) * rad, dLng = (b[1] - a[1]) * rad;
			double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(a[0] * rad) * Math.Cos(b[0] * rad) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
			return 2 * EarthRadius * Math.Asin(Math.Min(1, Math.Sqrt(h)));
		}
	}
}
