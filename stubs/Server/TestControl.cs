// Stand-in for the outside web services (local replacement server): test-only controls, never called by the app.
using Newtonsoft.Json.Linq;

namespace ReplacementServer
{
	/// <summary>
	/// Test-only endpoints (only tests call them; the outside services have nothing like them):
	/// POST /_test/premium/{username}?value=true|false sets an account's premium flag (and a year's expiration);
	/// POST /_test/expire/{username} ends the account's access tokens, so its next call gets 401.
	/// </summary>
	public class TestControl : IService
	{
		readonly Store _store;

		public TestControl(Store store)
		{
			_store = store;
		}

		public bool Handle(Exchange ex)
		{
			var s = ex.Segments;
			if (s.Length != 3 || s[0] != "_test" || ex.Method != "POST")
				return false;
			lock (_store)
			{
				var user = _store.UserByName(s[2]);
				if (user == null)
				{
					ex.Empty(404);
					return true;
				}
				switch (s[1])
				{
					case "premium":
						bool premium = ex.Param("value") != "false";
						user["premium"] = premium;
						user["expiration"] = premium ? System.DateTime.UtcNow.AddYears(1).ToString("yyyy-MM-dd'T'HH:mm:ss'Z'") : null;
						ex.Json200(new JObject { ["username"] = user["username"], ["premium"] = premium });
						return true;
					case "expire":
						ex.Json200(new JObject { ["expired"] = _store.ExpireTokens((string)user["id"]) });
						return true;
				}
			}
			ex.Empty(404);
			return true;
		}
	}
}
