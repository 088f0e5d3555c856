/*
 * Builds an activity-history query. ProfileHistoryBody holds the token and the paging and time
 * options, and ProfileHistoryRequest posts it as JSON and forwards the reply to a callback.
 */
using System;
using System.Collections.Generic;
using RestSharp;
using System.Xml.Serialization;

namespace xamarinvelrenia
{
	/// <summary>
	/// Profile history body.
	/// use to make History request
	/// (see History request)
	/// </summary>
	public class ProfileHistoryBody
	{
		public class Options
		{
			public Options()
			{
				filter = new List<string>();
				// By default, related data is requested for the two type strings that
				// ProfileHistoryResponse.Item maps to food and workout items.
				List<string> requirements = new List<string>();
				requirements.Add("caloriesConsumed");
				requirements.Add("distance");
				requireRelated = requirements;
			}

			public bool unique { get; set; }

			public long startTime { get; set; }
			public long endTime { get; set; }

			public List<string> filter;
			public int page { get; set; }
			public int pageSize { get; set; }
			public List<string> requireRelated;
		}

		public string access_token { get; set; }
		public Options options = new Options();
	}

	/// <summary>
	/// Profile history request.
	/// </summary>
	public class ProfileHistoryRequest : FenrevioPostRequest
	{
		public ProfileHistoryRequest (ProfileHistoryBody body) : base("activities/profile") 
		{
			// The token lives in the body, so no query parameter is added.
			if (body == null || body.access_token == null || body.access_token.Length == 0) 
			{
				throw new ArgumentException ("parameters cannot be null or empty");
			}

			// Overwrites any unique value the caller set on the passed body; options must be
			// non-null here.
			body.options.unique = false;

			this.RequestFormat = DataFormat.Json;
			this.AddBody (body);
		}

		public void Execute(Action<ProfileHistoryResponse> callback) 
		{
			this.Execute<ProfileHistoryResponse> ((ProfileHistoryResponse response) => 
				{
					if (callback != null)
					{
						callback(response);
					}
				});
		}
	}
}
