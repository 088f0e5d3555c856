using System;

namespace xamarinvelrenia
{
	public class NewStandingsRequest : NewGetRequest
	{
		// Category.
		public enum Category
		{
			steps,
			meters,
			calories_burned,
			calories_consumed
		}

		// Group.
		public enum Group
		{
			community,
			friends
		}

		// Window.
		public enum Window
		{
			daily,
			alltime
		}


		/// <summary>
		/// Gets the leaderboard.
		/// </summary>
		/// <param name="accesstoken">Accesstoken.</param>
		/// <param name="group">Group.</param>
		/// <param name="category">Category.</param>
		/// <param name="window">Window.</param>
		/// <param name="callback">Callback.</param>
		/// <param name="page">Page.</param>
		public static void GetLeaderboard(string accesstoken, Group group, Category category, Window window, Action<NewStandingsResponse> callback, int page = 1)
		{
			// Leaderboard pages begin at 1.
			var request = new NewStandingsRequest(accesstoken, group, category, window, page);
			request.Execute(callback);
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="NewStandingsRequest"/> class.
		/// </summary>
		/// <param name="accessToken">Access token.</param>
		/// <param name="group">Group.</param>
		/// <param name="category">Category.</param>
		/// <param name="window">Window.</param>
		/// <param name="page">Page.</param>
		public NewStandingsRequest(string accessToken, Group group, Category category, Window window, int page = 1) : base(accessToken, "v1/standings")
		{
			if (String.IsNullOrEmpty(accessToken))
			{
				throw new ArgumentException("parameters cannot be null or empty");
			}

			RequestFormat = RestSharp.DataFormat.Json;

			// The enum names are already lower case, so ToLower only guards names added later. The
			// access token is sent in the query as well (a GET carries no body).
			var body = new NewStandingsRequestBody()
			{
				access_token = accessToken,
				group = group.ToString().ToLower(),
				category = category.ToString().ToLower(),
				window = window.ToString().ToLower()
			};
			AddObject(body);
			// Pages hold 20 entries each, so page 3 covers ranks 41 to 60.
			AddParameter("per_page", 20);
			AddParameter("page", page);
		}
			
		public void Execute(Action<NewStandingsResponse> callback)
		{
			this.Execute<NewStandingsResponse>(response =>
				{
					if (callback != null)
					{
						callback(response);
					}
				});
		}

		public class NewStandingsRequestBody
		{
			public string access_token { get; set; }
			public string group { get; set; }
			public string window { get; set; }
			public string category { get; set; }
		}
	}
}
