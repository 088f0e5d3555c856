// Stand-in for the app's outside web API (oauth/token and the v1 resources), answering from the Store.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace ReplacementServer
{
	/// <summary>
	/// The web API: tokens (password, refresh and external grants), accounts, profile, user logs, workouts,
	/// activity logs, the events queue, workouts of the day, consoles, cardio machines, media, videos, user
	/// equipments, password change and reset, billing and orders. A request with an unknown or expired bearer
	/// token gets 401 with a plain-text body (never a JSON "unauthorized" error).
	/// </summary>
	public class WebApi : IService
	{
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
		static readonly string[] MeFields = { "id", "firstname", "lastname", "username", "email", "gender", "bio", "country", "location", "height", "locale", "timezone", "premium", "birthday", "weight", "expiration" };
		static readonly string[] ResourceFields = { "id", "username", "firstname", "lastname", "email", "gender", "image_url", "interest", "bio", "country", "location", "height", "locale", "timezone", "premium" };
		/// <summary>Fields a profile update may not change.</summary>
		static readonly string[] Protected = { "id", "username", "password", "premium", "expiration", "facebook", "google", "settings", "billing" };

		readonly Store _store;

		public WebApi(Store store)
		{
			_store = store;
		}

		public bool Handle(Exchange ex)
		{
			var s = ex.Segments;
			if (s.Length == 2 && s[0] == "oauth" && s[1] == "token" && ex.Method == "POST")
			{
				lock (_store) Token(ex);
				return true;
			}
			if (s.Length == 2 && s[0] == "oauth" && s[1] == "password" && ex.Method == "GET")
			{
				lock (_store) LegacyToken(ex);
				return true;
			}
			if (s.Length == 3 && s[0] == "images" && (s[1] == "workouts" || s[1] == "users"))
			{
				// Every image here is a generated 4-by-4 solid-colour PNG whose colour comes from
				// the last path segment, so the same segment always gives the same colour and no
				// stored picture is ever served.
				ex.WriteBytes(200, "image/png", TinyPng.Make(4, 4, s[2]));
				return true;
			}
			if (s.Length == 2 && s[0] == "media")
			{
				lock (_store) Media(ex, "/media/" + s[1]);
				return true;
			}
			if (s.Length < 2 || s[0] != "v1")
				return false;
			lock (_store)
			{
				switch (s[1])
				{
					case "users": Users(ex, s); break;
					case "me": Me(ex, s); break;
					case "user_logs": UserLogs(ex); break;
					case "workouts": WorkoutsResource(ex, s); break;
					case "activity_logs": ActivityLogs(ex, s); break;
					case "events": Events(ex, s); break;
					case "workout_of_the_day": WorkoutOfTheDay(ex, s); break;
					case "consoles": SeedLookup(ex, s, "consoles", "software_number", true); break;
					case "cardio_machines": SeedLookup(ex, s, "cardio_machines", "model_number", true); break;
					case "videos": SeedLookup(ex, s, "videos", "id", false); break;
					case "audio_clips": AudioClips(ex); break;
					case "user_equipments": UserEquipments(ex); break;
					case "password_reset": PasswordReset(ex); break;
					case "orders": Orders(ex, s); break;
					default: return false;
				}
			}
			if (!ex.Replied)
				ex.Empty(405);
			return true;
		}

		// ---- authentication -------------------------------------------------------------------------------

		static string Credential(Exchange ex, string scheme)
		{
			string auth = ex.Header("Authorization");
			if (auth != null && auth.StartsWith(scheme + " ", StringComparison.OrdinalIgnoreCase))
				return auth.Substring(scheme.Length + 1).Trim();
			return null;
		}

		/// <summary>The account of the bearer token (or legacy access_token parameter); null after replying 401.</summary>
		JObject RequireUser(Exchange ex)
		{
			string token = Credential(ex, "Bearer");
			if (string.IsNullOrEmpty(token))
				token = ex.Param("access_token");
			var user = _store.UserForToken(token);
			if (user == null)
				ex.Text(401, "invalid_token");
			return user;
		}

		/// <summary>True for the app's client credentials: a known client token as Basic or Bearer, or Basic
		/// base64(client_id:client_secret) of a known client.</summary>
		bool IsClient(Exchange ex)
		{
			var tokens = _store.Array("client_tokens").Select(t => (string)t).ToList();
			string basic = Credential(ex, "Basic");
			string bearer = Credential(ex, "Bearer");
			if (basic != null && tokens.Contains(basic))
				return true;
			if (bearer != null && tokens.Contains(bearer))
				return true;
			if (basic != null)
			{
				try
				{
					string pair = Encoding.UTF8.GetString(Convert.FromBase64String(basic));
					int colon = pair.IndexOf(':');
					if (colon > 0 && KnownClient(pair.Substring(0, colon), pair.Substring(colon + 1)))
						return true;
				}
				catch (FormatException) { }
			}
			return false;
		}

		bool KnownClient(string id, string secret)
		{
			return _store.Array("clients").Any(c => (string)c["id"] == id && (string)c["secret"] == secret);
		}

		/// <summary>Client credentials or a user token; false after replying 401.</summary>
		bool RequireClientOrUser(Exchange ex, out JObject user)
		{
			user = null;
			if (IsClient(ex))
				return true;
			user = RequireUser(ex);
			return user != null;
		}

		void Token(Exchange ex)
		{
			if (!KnownClient(ex.Param("client_id"), ex.Param("client_secret")))
			{
				ex.Error(401, "invalid_client", "unknown client");
				return;
			}
			string grant = ex.Param("grant_type");
			JObject user = null;
			switch (grant)
			{
				case "password":
					user = _store.UserByName(ex.Param("username"));
					if (user != null && (string)user["password"] != ex.Param("password"))
						user = null;
					break;
				case "refresh_token":
					string refresh = ex.Param("refresh_token");
					string userId;
					if (refresh != null && _store.RefreshTokens.TryGetValue(refresh, out userId))
					{
						// A refresh token is used once; the reply carries its successor.
						_store.RefreshTokens.Remove(refresh);
						user = _store.UserById(userId);
					}
					break;
				case "external":
					string provider = ex.Param("provider");
					string token = ex.Param("token");
					// Only sign-in providers link accounts; other field names are never matched.
					if ((provider == "facebook" || provider == "google") && !string.IsNullOrEmpty(token))
						user = _store.Users.FirstOrDefault(u => (string)u[provider] == token);
					break;
				default:
					ex.Error(400, "unsupported_grant_type", "grant_type must be password, refresh_token or external");
					return;
			}
			if (user == null)
			{
				ex.Error(400, "invalid_grant", "the credentials do not match an account");
				return;
			}
			ex.Json200(_store.IssueTokens(user));
		}

		/// <summary>The older sign-in: GET oauth/password with the credentials in the query; the reply carries
		/// the token and the user id.</summary>
		void LegacyToken(Exchange ex)
		{
			if (!KnownClient(ex.Param("client_id"), ex.Param("client_secret")))
			{
				ex.Error(401, "invalid_client", "unknown client");
				return;
			}
			var user = _store.UserByName(ex.Param("username"));
			if (ex.Param("grant_type") != "password" || user == null || (string)user["password"] != ex.Param("password"))
			{
				ex.Error(400, "invalid_grant", "the credentials do not match an account");
				return;
			}
			var tokens = _store.IssueTokens(user);
			ex.Json200(new JObject
			{
				["_id"] = Store.NewId(),
				["access_token"] = tokens["access_token"],
				["user_id"] = user["id"],
				["expires_in"] = tokens["expires_in"]
			});
		}

		// ---- accounts and profile -------------------------------------------------------------------------

		static JObject View(JObject user, IEnumerable<string> fields)
		{
			var o = new JObject();
			foreach (string f in fields)
				o[f] = user[f] != null ? user[f].DeepClone() : JValue.CreateNull();
			return o;
		}

		static JObject MeView(JObject user)
		{
			return View(user, MeFields);
		}

		void Users(Exchange ex, string[] s)
		{
			// POST v1/users: registration with the app's client credentials.
			if (s.Length == 2)
			{
				if (ex.Method != "POST")
					return;
				if (!IsClient(ex))
				{
					ex.Text(401, "invalid_client");
					return;
				}
				Register(ex);
				return;
			}
			// GET v1/users/exists/{email|username}/{value}: 204 when such an account exists.
			if (s.Length == 5 && s[2] == "exists" && ex.Method == "GET")
			{
				JObject caller;
				if (!RequireClientOrUser(ex, out caller))
					return;
				string field = s[3] == "email" ? "email" : s[3] == "username" ? "username" : null;
				if (field == null)
				{
					ex.Error(400, "bad_type", "type must be email or username");
					return;
				}
				bool exists = _store.Users.Any(u => string.Equals((string)u[field], s[4], StringComparison.OrdinalIgnoreCase));
				ex.Empty(exists ? 204 : 404);
				return;
			}
			var user = RequireUser(ex);
			if (user == null)
				return;
			var target = _store.UserById(s[2]);
			if (target == null)
			{
				ex.Empty(404);
				return;
			}
			bool own = target == user;
			if (s.Length == 3)
			{
				if (ex.Method == "GET")
				{
					var view = View(target, ResourceFields);
					if (!own)
						view.Remove("email");
					ex.Json200(view);
				}
				else if (ex.Method == "PUT" || ex.Method == "POST")
				{
					if (!Own(ex, own)) return;
					UpdateProfile(ex, target);
				}
				else if (ex.Method == "DELETE")
				{
					if (!Own(ex, own)) return;
					_store.Users.Remove(target);
					foreach (var key in _store.AccessTokens.Where(kv => kv.Value.UserId == (string)target["id"]).Select(kv => kv.Key).ToList())
						_store.AccessTokens.Remove(key);
					ex.Json200(new JObject { ["success"] = true });
				}
				return;
			}
			if (s.Length == 4 && s[3] == "password" && (ex.Method == "PUT" || ex.Method == "POST"))
			{
				if (!Own(ex, own)) return;
				string oldPassword = ex.Param("old_password");
				string newPassword = ex.Param("new_password");
				if ((string)target["password"] != oldPassword)
				{
					ex.Error(403, "wrong_password", "the old password does not match");
					return;
				}
				if (string.IsNullOrEmpty(newPassword))
				{
					ex.Error(400, "missing_password", "new_password is required");
					return;
				}
				target["password"] = newPassword;
				ex.Empty(204);
				return;
			}
			if (s.Length == 4 && s[3] == "billing" && (ex.Method == "PUT" || ex.Method == "POST"))
			{
				if (!Own(ex, own)) return;
				var billing = ex.Json as JObject;
				if (billing == null || string.IsNullOrEmpty((string)billing["token"]))
				{
					ex.Error(400, "missing_token", "a card token is required");
					return;
				}
				target["billing"] = billing.DeepClone();
				ex.Json200(billing);
				return;
			}
			ex.Empty(404);
		}

		static bool Own(Exchange ex, bool own)
		{
			if (!own)
				ex.Error(403, "forbidden", "only the account itself may do this");
			return own;
		}

		void Register(Exchange ex)
		{
			var info = ex.Json as JObject;
			string username = info == null ? null : (string)info["username"];
			string email = info == null ? null : (string)info["email"];
			string password = info == null ? null : (string)info["password"];
			if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(email) || string.IsNullOrEmpty(password))
			{
				ex.Error(400, "missing_fields", "username, email and password are required");
				return;
			}
			if (_store.UserByName(username) != null || _store.UserByName(email) != null)
			{
				ex.Error(409, "account_exists", "username or email already registered");
				return;
			}
			var user = new JObject
			{
				["id"] = Store.NewId(),
				["username"] = username,
				["email"] = email,
				["password"] = password,
				["firstname"] = info["firstname"],
				["lastname"] = info["lastname"],
				["gender"] = info["gender"],
				["bio"] = info["bio"],
				["height"] = info["height"] ?? 0,
				["weight"] = 0,
				["country"] = null,
				["location"] = null,
				["locale"] = "en_US",
				["timezone"] = "UTC",
				["birthday"] = null,
				["image_url"] = info["imageId"],
				["premium"] = false,
				["expiration"] = null
			};
			foreach (string provider in new[] { "facebook", "google" })
				if (!string.IsNullOrEmpty((string)info[provider]))
					user[provider] = info[provider];
			_store.Users.Add(user);
			ex.Json200(MeView(user));
		}

		void UpdateProfile(Exchange ex, JObject user)
		{
			var body = ex.Json as JObject;
			if (body == null)
			{
				body = new JObject();
				foreach (string key in ex.Form.AllKeys.Where(k => k != null))
					body[key] = ex.Form[key];
			}
			foreach (var prop in body.Properties())
				if (!Protected.Contains(prop.Name))
					user[prop.Name] = prop.Value.DeepClone();
			var view = View(user, MeFields.Union(ResourceFields));
			view["success"] = true;
			ex.Json200(view);
		}

		void Me(Exchange ex, string[] s)
		{
			var user = RequireUser(ex);
			if (user == null)
				return;
			if (s.Length == 2 && ex.Method == "GET")
			{
				ex.Json200(MeView(user));
				return;
			}
			if (s.Length == 3 && s[2] == "settings")
			{
				var settings = user["settings"] as JObject ?? new JObject();
				if (ex.Method == "PUT" || ex.Method == "POST")
				{
					var body = ex.Json as JObject;
					if (body != null)
						settings.Merge(body);
					user["settings"] = settings;
				}
				ex.Json200(settings);
				return;
			}
			ex.Empty(404);
		}

		void PasswordReset(Exchange ex)
		{
			if (ex.Method != "POST")
				return;
			string email = ex.Param("email");
			var user = _store.Users.FirstOrDefault(u => string.Equals((string)u["email"], email, StringComparison.OrdinalIgnoreCase));
			if (user == null)
			{
				ex.Reply(404, new JObject { ["success"] = false, ["message"] = "no account has that email" });
				return;
			}
			_store.PasswordResets.Add(new JObject { ["user_id"] = user["id"], ["email"] = email, ["time"] = Store.NowMillis() });
			ex.Json200(new JObject { ["success"] = true });
		}

		// ---- user logs ------------------------------------------------------------------------------------

		void UserLogs(Exchange ex)
		{
			var user = RequireUser(ex);
			if (user == null)
				return;
			string userId = (string)user["id"];
			if (ex.Method == "POST")
			{
				string type = ex.Param("type");
				string value = ex.Param("value");
				string time = ex.Param("time");
				if (string.IsNullOrEmpty(type) || string.IsNullOrEmpty(value) || !IsNumber(value) || string.IsNullOrEmpty(time))
				{
					ex.Error(400, "invalid_log", "time, type and a numeric value are required");
					return;
				}
				var log = new JObject
				{
					["id"] = Store.NewId(),
					["user_id"] = userId,
					["time"] = time,
					["type"] = type,
					["value"] = Num(value).ToString("R", Inv),
					["related_id"] = ex.Param("related_id")
				};
				_store.UserLogs.Add(log);
				if (type == "weight")
					user["weight"] = Num(value);
				ex.Json200(log);
				return;
			}
			if (ex.Method != "GET")
				return;
			double? before = OptNum(ex.Query["before"]);
			double? after = OptNum(ex.Query["after"]);
			string wanted = ex.Query["type"];
			// The log query names activity logs "active" while they are posted as "activity".
			if (wanted == "active")
				wanted = "activity";
			var list = _store.UserLogs
				.Where(l => (string)l["user_id"] == userId)
				.Where(l => wanted == null || (string)l["type"] == wanted)
				.Where(l => before == null || Num((string)l["time"]) < before)
				.Where(l => after == null || Num((string)l["time"]) > after)
				.OrderByDescending(l => Num((string)l["time"]));
			ex.Json200(new JArray(list));
		}

		// ---- workouts -------------------------------------------------------------------------------------

		void WorkoutsResource(Exchange ex, string[] s)
		{
			JObject user;
			if (ex.Method == "GET")
			{
				if (!RequireClientOrUser(ex, out user))
					return;
				if (s.Length == 3)
				{
					var w = _store.WorkoutById(s[2]);
					if (w == null)
						ex.Empty(404);
					else
						ex.Json200(Linked(ex, w));
					return;
				}
				if (s.Length == 2)
					ListWorkouts(ex);
				return;
			}
			if (ex.Method == "POST" && s.Length == 2)
			{
				user = RequireUser(ex);
				if (user == null)
					return;
				AddWorkout(ex, user);
			}
		}

		void ListWorkouts(Exchange ex)
		{
			IEnumerable<JObject> list = _store.Workouts;
			string ids = ex.Query["ids"];
			string owner = ex.Query["owner_id"];
			string types = ex.Query["type"];
			string hasGeo = ex.Query["has_geo"];
			if (!string.IsNullOrEmpty(ids))
			{
				var wanted = ids.Split(',').Select(i => i.Trim()).ToList();
				list = wanted.Select(i => _store.WorkoutById(i)).Where(w => w != null);
			}
			else
			{
				list = list.OrderByDescending(w => (long?)w["created"] ?? 0);
			}
			if (!string.IsNullOrEmpty(owner))
				list = list.Where(w => (string)w["owner_id"] == owner);
			if (!string.IsNullOrEmpty(types))
			{
				var typeSet = types.ToLowerInvariant().Split(',');
				list = list.Where(w => typeSet.Contains(((string)w["type"] ?? "").ToLowerInvariant()));
			}
			if (hasGeo == "true")
				list = list.Where(HasGeo);
			else if (hasGeo == "false")
				list = list.Where(w => !HasGeo(w));
			ex.Json200(new JArray(Page(ex, list, 100).Select(w => Linked(ex, w))));
		}

		static bool HasGeo(JObject w)
		{
			var coords = w.SelectToken("geo.path.coordinates") as JArray;
			return coords != null && coords.Count > 0;
		}

		static IEnumerable<JObject> Page(Exchange ex, IEnumerable<JObject> list, int defaultPerPage)
		{
			int perPage, page;
			if (!int.TryParse(ex.Query["per_page"], out perPage) || perPage <= 0)
				perPage = defaultPerPage;
			if (!int.TryParse(ex.Query["page"], out page) || page <= 0)
				page = 1;
			return list.Skip((page - 1) * perPage).Take(perPage);
		}

		void AddWorkout(Exchange ex, JObject user)
		{
			var body = ex.Json as JObject;
			if (body == null || string.IsNullOrEmpty((string)body["type"]))
			{
				ex.Error(400, "invalid_workout", "a JSON body with a type is required");
				return;
			}
			string id = Store.NewId();
			var geo = body["geo"] as JObject;
			var workout = new JObject
			{
				["id"] = id,
				["type"] = body["type"],
				["owner_id"] = user["id"],
				["image_uri"] = ex.CallerBase + "images/workouts/" + id + ".png",
				["title"] = body["title"],
				["description"] = body["description"],
				["created"] = Store.NowMillis(),
				["target_type"] = body["target_type"],
				["target_value"] = Num(body["target_value"] == null ? null : body["target_value"].ToString()),
				["video_id"] = null,
				["controls"] = body["controls"] as JArray ?? new JArray(),
				["geo"] = geo,
				["media"] = new JArray()
			};
			_store.Workouts.Add(workout);
			ex.Json200(workout);
		}

		// ---- activity logs --------------------------------------------------------------------------------

		void ActivityLogs(Exchange ex, string[] s)
		{
			var user = RequireUser(ex);
			if (user == null)
				return;
			string userId = (string)user["id"];
			if (s.Length == 3)
			{
				var log = _store.ActivityLogs.FirstOrDefault(l => (string)l["id"] == s[2] && (string)l["user_id"] == userId);
				if (log == null)
					ex.Empty(404);
				else if (ex.Method == "GET")
					ex.Json200(log);
				else if (ex.Method == "DELETE")
				{
					_store.ActivityLogs.Remove(log);
					ex.Json200(new JObject { ["success"] = true });
				}
				return;
			}
			if (ex.Method == "POST")
			{
				var body = ex.Json as JObject;
				if (body == null || string.IsNullOrEmpty((string)body["type"]) || body["duration"] == null)
				{
					ex.Error(400, "invalid_log", "a JSON body with type and duration is required");
					return;
				}
				string workoutId = (string)body["workout_id"];
				if (!string.IsNullOrEmpty(workoutId) && _store.WorkoutById(workoutId) == null)
				{
					ex.Error(400, "unknown_workout", "workout_id names no workout");
					return;
				}
				var stats = body["stats"] as JObject ?? new JObject();
				var log = new JObject
				{
					["id"] = Store.NewId(),
					["user_id"] = userId,
					["userId"] = userId,
					["workout_id"] = workoutId,
					["type"] = body["type"],
					["duration"] = body["duration"],
					["start"] = body["start"],
					["end"] = body["end"],
					["redundant"] = body["redundant"] ?? false,
					["stats"] = stats,
					["summary"] = Summary(stats)
				};
				_store.ActivityLogs.Add(log);
				ex.Json200(log);
				return;
			}
			if (ex.Method != "GET")
				return;
			string wantedWorkout = ex.Query["workout_id"];
			double? before = OptNum(ex.Query["before"]);
			double? after = OptNum(ex.Query["after"]);
			var list = _store.ActivityLogs
				.Where(l => (string)l["user_id"] == userId)
				.Where(l => string.IsNullOrEmpty(wantedWorkout) || (string)l["workout_id"] == wantedWorkout)
				.Where(l => before == null || ((double?)l["start"] ?? 0) < before)
				.Where(l => after == null || ((double?)l["start"] ?? 0) > after)
				.OrderByDescending(l => (double?)l["start"] ?? 0);
			ex.Json200(new JArray(Page(ex, list, 100)));
		}

		/// <summary>Totals of a log's stats: mean heart rate, the highest cumulative calories, meters and steps,
		/// and the elevation gained and lost between successive samples.</summary>
		static JObject Summary(JObject stats)
		{
			Func<string, List<double>> values = name =>
				(stats[name] as JArray ?? new JArray()).Select(v => (double?)v["value"] ?? 0).ToList();
			var bpm = values("bpm").Where(v => v > 0).ToList();
			var elevation = values("elevation");
			double gain = 0, loss = 0;
			for (int i = 1; i < elevation.Count; i++)
			{
				double d = elevation[i] - elevation[i - 1];
				if (d > 0) gain += d; else loss -= d;
			}
			Func<List<double>, int> max = l => l.Count == 0 ? 0 : (int)Math.Round(l.Max());
			return new JObject
			{
				["average_bpm"] = bpm.Count == 0 ? 0 : (int)Math.Round(bpm.Average()),
				["total_calories"] = max(values("calories")),
				["total_elevation_gain"] = (int)Math.Round(gain),
				["total_elevation_loss"] = (int)Math.Round(loss),
				["total_meters"] = max(values("meters")),
				["total_steps"] = max(values("steps"))
			};
		}

		// ---- events queue ---------------------------------------------------------------------------------

		void Events(Exchange ex, string[] s)
		{
			var user = RequireUser(ex);
			if (user == null)
				return;
			string userId = (string)user["id"];
			if (s.Length == 3)
			{
				var ev = _store.Events.FirstOrDefault(e => (string)e["id"] == s[2] && (string)e["user_id"] == userId);
				if (ev == null)
				{
					ex.Empty(404);
					return;
				}
				if (ex.Method == "PUT")
				{
					// Rescheduling puts the event at the top of the queue, on the date given.
					string date = ex.Param("scheduledDate");
					DateTime parsed;
					if (date == null || !DateTime.TryParseExact(date, "yyyy-MM-dd", Inv, DateTimeStyles.None, out parsed))
					{
						ex.Error(400, "invalid_date", "scheduledDate must be yyyy-MM-dd");
						return;
					}
					ev["date"] = date;
					_store.Events.Remove(ev);
					_store.Events.Insert(0, ev);
					ex.Json200(EventView(ev));
				}
				else if (ex.Method == "GET")
					ex.Json200(EventView(ev));
				else if (ex.Method == "DELETE")
				{
					_store.Events.Remove(ev);
					ex.Json200(new JObject { ["success"] = true });
				}
				return;
			}
			if (ex.Method != "GET")
				return;
			string calendar = ex.Query["calendar"];
			// The agenda is every calendar together.
			if (calendar == "agenda")
				calendar = null;
			string dateAfter = ex.Query["date_after"];
			string dateBefore = ex.Query["date_before"];
			var list = _store.Events
				.Where(e => (string)e["user_id"] == userId)
				.Where(e => string.IsNullOrEmpty(calendar) || (string)e["calendar"] == calendar)
				.Where(e => string.IsNullOrEmpty(dateAfter) || string.CompareOrdinal((string)e["date"], dateAfter) >= 0)
				.Where(e => string.IsNullOrEmpty(dateBefore) || string.CompareOrdinal((string)e["date"], dateBefore) <= 0)
				.Select(EventView);
			ex.Json200(new JArray(Page(ex, list, 30)));
		}

		static JObject EventView(JObject ev)
		{
			var view = (JObject)ev.DeepClone();
			view.Remove("user_id");
			return view;
		}

		void WorkoutOfTheDay(Exchange ex, string[] s)
		{
			if (ex.Method != "GET" || s.Length < 3)
				return;
			var user = RequireUser(ex);
			if (user == null)
				return;
			string type = s[2].ToLowerInvariant();
			// The type names "running" and "cycling" are taken as "run" and "cycle".
			if (type == "running") type = "run";
			if (type == "cycling") type = "cycle";
			JToken entry = null;
			if (s.Length == 4)
				entry = _store.Section("workout_of_the_day_by_software")[s[3]]?[type];
			entry = entry ?? _store.Section("workout_of_the_day")[type];
			if (entry == null)
			{
				ex.Empty(404);
				return;
			}
			var wotd = (JObject)entry.DeepClone();
			wotd["schedule_date"] = DateTime.Now.ToString("yyyy-MM-dd");
			wotd["workout_type"] = type;
			ex.Json200(Linked(ex, wotd));
		}

		// ---- catalogue lookups ----------------------------------------------------------------------------

		/// <summary>GET v1/{name}/{key}: the seed entry whose keyField equals the key.</summary>
		void SeedLookup(Exchange ex, string[] s, string section, string keyField, bool clientAllowed)
		{
			if (ex.Method != "GET" || s.Length != 3)
				return;
			JObject caller;
			if (clientAllowed ? !RequireClientOrUser(ex, out caller) : RequireUser(ex) == null)
				return;
			var entry = _store.Array(section).FirstOrDefault(e => (string)e[keyField] == s[2]);
			if (entry == null)
				ex.Empty(404);
			else
				ex.Json200(Linked(ex, entry));
		}

		void AudioClips(Exchange ex)
		{
			if (ex.Method != "GET")
				return;
			JObject caller;
			if (!RequireClientOrUser(ex, out caller))
				return;
			var ids = (ex.Query["ids"] ?? "").Split(',').Select(i => i.Trim()).Where(i => i.Length > 0).ToList();
			var clips = ids.Select(i => _store.Array("audio_clips").FirstOrDefault(c => (string)c["id"] == i)).Where(c => c != null);
			ex.Json200(new JArray(clips.Select(c => Linked(ex, c))));
		}

		/// <summary>An audio clip's file: silent MPEG audio frames (128 kbit/s, 44.1 kHz, mono; 417 bytes each),
		/// as many as its format's file size holds, at least one. A video format's file: an MP4 file-type box and
		/// a free box that fills out its file size.</summary>
		void Media(Exchange ex, string path)
		{
			var clip = _store.Array("audio_clips").FirstOrDefault(c => c.SelectTokens("..url").Any(u => (string)u == path));
			var video = _store.Array("videos").SelectMany(v => v["formats"]).FirstOrDefault(f => (string)f["url"] == path);
			if ((clip == null && video == null) || ex.Method != "GET")
			{
				ex.Empty(404);
				return;
			}
			if (video != null)
			{
				// The video file carries no media samples, only the 24-byte file-type box and a
				// free box of zeros. Its size field at bytes 24 to 27 is set to the rest of the
				// file, so a file_size of 1000 gives 976 there. A missing or smaller size is
				// raised to 32 bytes, just enough for both box headers.
				var file = new byte[Math.Max(32, (int?)video["file_size"] ?? 0)];
				Encoding.ASCII.GetBytes("\0\0\0\u0018ftypisom\0\0\u0002\0isommp41\0\0\0\0free").CopyTo(file, 0);
				for (int i = 0; i < 4; i++)
					file[24 + i] = (byte)((file.Length - 24) >> (24 - 8 * i));
				ex.WriteBytes(200, "video/mp4", file);
				return;
			}
			var size = (int?)clip.SelectToken("formats[0].file_size") ?? 0;
			// The audio is silence: each 417-byte slot starts with the same 4-byte frame header
			// and is otherwise zeros. A file_size of 1000 gives two frames (834 bytes), and a
			// missing or smaller size still gives one.
			var data = new byte[Math.Max(1, size / 417) * 417];
			for (int i = 0; i < data.Length; i += 417)
				Array.Copy(new byte[] { 0xFF, 0xFB, 0x90, 0xC0 }, 0, data, i, 4);
			ex.WriteBytes(200, (string)clip["mime_type"], data);
		}

		void UserEquipments(Exchange ex)
		{
			if (ex.Method != "POST")
				return;
			var user = RequireUser(ex);
			if (user == null)
				return;
			string machine = ex.Param("machine_id");
			string software = ex.Param("software_number");
			if (string.IsNullOrEmpty(machine) || string.IsNullOrEmpty(software))
			{
				ex.Error(400, "missing_fields", "machine_id and software_number are required");
				return;
			}
			var existing = _store.Equipments.FirstOrDefault(e => (string)e["user_id"] == (string)user["id"] && (string)e["machine_id"] == machine);
			if (existing == null)
			{
				existing = new JObject { ["id"] = Store.NewId(), ["user_id"] = user["id"], ["machine_id"] = machine };
				_store.Equipments.Add(existing);
			}
			existing["software_number"] = software;
			var reply = (JObject)existing.DeepClone();
			reply["success"] = true;
			ex.Json200(reply);
		}

		// ---- orders (payments answer unpaid) --------------------------------------------------------------

		void Orders(Exchange ex, string[] s)
		{
			if (ex.Method != "POST")
				return;
			var user = RequireUser(ex);
			if (user == null)
				return;
			if (s.Length == 2)
			{
				var items = (ex.Json as JObject)?["items"] as JArray;
				if (items == null || items.Count == 0)
				{
					ex.Error(400, "no_items", "an order needs items");
					return;
				}
				var lines = new JArray();
				double total = 0;
				foreach (var item in items)
				{
					var product = _store.Array("products").FirstOrDefault(p => (string)p["id"] == (string)item["id"]);
					if (product == null)
					{
						ex.Error(400, "unknown_item", "no product " + (string)item["id"]);
						return;
					}
					int quantity = (int?)item["quantity"] ?? 1;
					double price = (double)product["price"];
					total += price * quantity;
					lines.Add(new JObject { ["id"] = item["id"], ["quantity"] = quantity, ["price"] = price, ["tax"] = 0.0 });
				}
				var order = new JObject
				{
					["id"] = Store.NewId(),
					["user_id"] = user["id"],
					["order_number"] = (100000 + _store.Orders.Count + 1).ToString(Inv),
					["items"] = lines,
					["order_date"] = DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", Inv),
					["order_charged"] = false,
					["order_charged_date"] = null,
					["ship_total"] = 0.0,
					["tax_total"] = 0.0,
					["item_total"] = total,
					["total"] = total,
					["prorated"] = false,
					["approval_order"] = false,
					["promo_code"] = (ex.Json as JObject)?["promo_code"]
				};
				_store.Orders.Add(order);
				ex.Json200(order);
				return;
			}
			if (s.Length == 4 && s[3] == "charge")
			{
				var order = _store.Orders.FirstOrDefault(o => (string)o["id"] == s[2] && (string)o["user_id"] == (string)user["id"]);
				if (order == null)
				{
					ex.Empty(404);
					return;
				}
				// No payment is ever taken here: the charge is declined and the order stays uncharged.
				ex.Json200(order);
				return;
			}
			ex.Empty(404);
		}

		// ---- links ----------------------------------------------------------------------------------------

		/// <summary>A copy whose site-relative links ("/media/...") point at the host the caller used, and whose
		/// workouts without an image get this server's generated one.</summary>
		static JToken Linked(Exchange ex, JToken token)
		{
			var copy = token.DeepClone();
			foreach (var prop in copy.SelectTokens("..*").OfType<JValue>().Select(v => v.Parent).OfType<JProperty>().ToList())
			{
				string v = prop.Value.Type == JTokenType.String ? (string)prop.Value : null;
				if (v != null && v.StartsWith("/") && (prop.Name == "url" || prop.Name == "image" || prop.Name == "image_uri" || prop.Name == "user_manual"))
					prop.Value = ex.CallerBase + v.Substring(1);
			}
			var obj = copy as JObject;
			if (obj != null && obj["image_uri"] != null && obj["image_uri"].Type == JTokenType.Null && obj["id"] != null)
				obj["image_uri"] = ex.CallerBase + "images/workouts/" + (string)(obj["workout_id"] ?? obj["id"]) + ".png";
			return copy;
		}

		// ---- numbers --------------------------------------------------------------------------------------

		static bool IsNumber(string s)
		{
			double d;
			return double.TryParse(s, NumberStyles.Float, Inv, out d);
		}

		static double Num(string s)
		{
			double d;
			return double.TryParse(s, NumberStyles.Float, Inv, out d) ? d : 0;
		}

		static double? OptNum(string s)
		{
			double d;
			return double.TryParse(s, NumberStyles.Float, Inv, out d) ? d : (double?)null;
		}
	}
}
