// Stand-in for the outside web services (local replacement server): the data they keep, loaded from seed.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;

namespace ReplacementServer
{
	/// <summary>
	/// Everything the replacement services keep, in memory: accounts, issued tokens, workouts, activity logs,
	/// user logs, the events queue, orders and billing; plus the read-only seed parts (workouts of the day,
	/// consoles, media, places, firmware, device catalog). Callers lock on the store while they read or change it.
	/// </summary>
	public class Store
	{
		public const int AccessTokenSeconds = 3600;

		public class Grant
		{
			public string UserId;
			public DateTime Expires;
		}

		public readonly JObject Seed;
		public readonly List<JObject> Users = new List<JObject>();
		public readonly List<JObject> Workouts = new List<JObject>();
		/// <summary>The events queue, in queue order (first = top of the queue).</summary>
		public readonly List<JObject> Events = new List<JObject>();
		public readonly List<JObject> ActivityLogs = new List<JObject>();
		public readonly List<JObject> UserLogs = new List<JObject>();
		public readonly List<JObject> Orders = new List<JObject>();
		public readonly List<JObject> Equipments = new List<JObject>();
		public readonly List<JObject> PasswordResets = new List<JObject>();
		public readonly Dictionary<string, Grant> AccessTokens = new Dictionary<string, Grant>();
		public readonly Dictionary<string, string> RefreshTokens = new Dictionary<string, string>();

		public Store(JObject seed)
		{
			Seed = seed;
			foreach (JObject u in Array("users")) Users.Add((JObject)u.DeepClone());
			foreach (JObject w in Array("workouts")) Workouts.Add((JObject)w.DeepClone());
			foreach (JObject a in Array("activity_logs")) ActivityLogs.Add((JObject)a.DeepClone());
			foreach (JObject l in Array("user_logs")) UserLogs.Add((JObject)l.DeepClone());
			foreach (JObject e in Array("events"))
			{
				// Seed events name their day relative to the day the server starts (day_offset), so the
				// queue always lies around "today".
				var ev = (JObject)e.DeepClone();
				int offset = (int?)ev["day_offset"] ?? 0;
				ev.Remove("day_offset");
				ev["date"] = DateTime.Now.Date.AddDays(offset).ToString("yyyy-MM-dd");
				Events.Add(ev);
			}
		}

		/// <summary>Reads seed.json from the path given, else from $REPLACEMENT_SERVER_SEED, else beside the
		/// assembly, else the copy built into the assembly.</summary>
		public static Store Load(string seedPath = null)
		{
			seedPath = seedPath ?? Environment.GetEnvironmentVariable("REPLACEMENT_SERVER_SEED");
			if (string.IsNullOrEmpty(seedPath))
			{
				string beside = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(Store).Assembly.Location) ?? ".", "seed.json");
				if (File.Exists(beside))
					seedPath = beside;
			}
			string text;
			if (!string.IsNullOrEmpty(seedPath))
				text = File.ReadAllText(seedPath);
			else
				using (var s = typeof(Store).Assembly.GetManifestResourceStream("ReplacementServer.seed.json"))
				using (var r = new StreamReader(s))
					text = r.ReadToEnd();
			return new Store(JObject.Parse(text));
		}

		public JArray Array(string name)
		{
			return Seed[name] as JArray ?? new JArray();
		}

		public JObject Section(string name)
		{
			return Seed[name] as JObject ?? new JObject();
		}

		/// <summary>A new id in the web API's style: 24 hex digits.</summary>
		public static string NewId()
		{
			return Guid.NewGuid().ToString("N").Substring(0, 24);
		}

		public static string NewToken()
		{
			var bytes = new byte[24];
			using (var rng = RandomNumberGenerator.Create())
				rng.GetBytes(bytes);
			return Convert.ToBase64String(bytes).Replace('+', '-').Replace('/', '_').TrimEnd('=');
		}

		public static long NowMillis()
		{
			return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
		}

		public JObject UserById(string id)
		{
			return Users.FirstOrDefault(u => (string)u["id"] == id);
		}

		public JObject UserByName(string usernameOrEmail)
		{
			if (usernameOrEmail == null)
				return null;
			return Users.FirstOrDefault(u => string.Equals((string)u["username"], usernameOrEmail, StringComparison.OrdinalIgnoreCase)
				|| string.Equals((string)u["email"], usernameOrEmail, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>Issues a new access token and refresh token for the user.</summary>
		public JObject IssueTokens(JObject user)
		{
			string access = NewToken();
			string refresh = NewToken();
			AccessTokens[access] = new Grant { UserId = (string)user["id"], Expires = DateTime.UtcNow.AddSeconds(AccessTokenSeconds) };
			RefreshTokens[refresh] = (string)user["id"];
			return new JObject
			{
				["access_token"] = access,
				["refresh_token"] = refresh,
				["expires_in"] = AccessTokenSeconds,
				["token_type"] = "bearer"
			};
		}

		/// <summary>The user an unexpired access token was issued to, or null.</summary>
		public JObject UserForToken(string token)
		{
			Grant grant;
			if (token == null || !AccessTokens.TryGetValue(token, out grant) || grant.Expires <= DateTime.UtcNow)
				return null;
			return UserById(grant.UserId);
		}

		/// <summary>Ends every access token of the user (its refresh tokens stay usable).</summary>
		public int ExpireTokens(string userId)
		{
			int n = 0;
			foreach (var grant in AccessTokens.Values.Where(g => g.UserId == userId))
			{
				grant.Expires = DateTime.UtcNow.AddSeconds(-1);
				n++;
			}
			return n;
		}

		public JObject WorkoutById(string id)
		{
			return Workouts.FirstOrDefault(w => (string)w["id"] == id);
		}
	}
}
