using RestSharp;
using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	/// <summary>
	/// A C# model that represents a request sent to the /workouts/{id} endpoint
	/// to retrieve a leaderboard for a workout. Use the NewLeaderboardResponse
	/// model to handle converting serialized data into an object the application
	/// can use.
	/// 
	/// The access token and the filters are sent in the query of the request.
	/// </summary>
	public class NewLeaderboardRequest : NewGetRequest
	{
		/// <summary>
		/// This holds any query parameter that the server expects when making a
		/// request for a leaderboard.
		/// </summary>
		public class NewLeaderboardRequestBody
		{
			public string access_token { get; set; }
			public string gender { get; set; }
			public int minimumAge { get; set; }
			public int maximumAge { get; set; }
			public string equipment { get; set; }
			public string group { get; set; }
		}

		public enum Equipment
		{
			Any,
			Treadmill,
			Bike,
			Elliptical
		}

		public enum Gender
		{
			Any,
			Male,
			Female
		}

		public enum Group
		{
			Community,
			Friends,
			MyResults
		}

		/// <summary>
		/// The request is built, and so its arguments are checked, but it is never executed. The
		/// callback always gets this fixed sample leaderboard, synchronously on the calling thread.
		/// </summary>
		public static void GetLeaderboardForWorkout(
			string accesstoken,
			string workoutId,
			NewLeaderboardRequest.Gender genderFilter,
			int minAge,
			int maxAge,
			NewLeaderboardRequest.Equipment equipmentFilter,
			NewLeaderboardRequest.Group groupFilter,
			Action<NewLeaderboardResponse> callback)
		{
			var request = new NewLeaderboardRequest(
							  accesstoken,
							  workoutId,
							  genderFilter,
							  minAge,
							  maxAge,
							  equipmentFilter,
							  groupFilter
						  );

			// In the sample, the current user (id 7, 600000) is position 3: two entries have
			// shorter durations, 540000 and 550000.
			NewLeaderboardResponse response = new NewLeaderboardResponse();
			response.id = "7";
			response.firstname = "Jane";
			response.lastname = "Smith";
			response.image_url = "http://xamarin.com/content/images/pages/forms/example-app.png";
			response.duration = 600000;
			response.position = 3;
			response.Leaderboard = new List<LeaderboardEntry>();
			response.Leaderboard.Add( 
				new LeaderboardEntry() { 
					id = "1",
					image_url = "http://xamarin.com/content/images/pages/forms/example-app.png",
					firstname = "Person",
					lastname = "One",
					duration = 540000
				}
			);
			response.Leaderboard.Add(
				new LeaderboardEntry()
				{
					id = "2",
					image_url = "http://xamarin.com/content/images/pages/forms/example-app.png",
					firstname = "Person",
					lastname = "Two",
					duration = 550000
				}
			);
			response.Leaderboard.Add(
				new LeaderboardEntry()
				{
					id = "7",
					firstname = "Jane",
					lastname = "Smith",
					image_url = "http://xamarin.com/content/images/pages/forms/example-app.png",
					duration = 600000
				}
			);
			response.Leaderboard.Add(
				new LeaderboardEntry()
				{
					id = "4",
					image_url = "http://xamarin.com/content/images/pages/forms/example-app.png",
					firstname = "Person",
					lastname = "Four",
					duration = 640000
				}
			);
			response.Leaderboard.Add(
				new LeaderboardEntry()
				{
					id = "5",
					image_url = "http://xamarin.com/content/images/pages/forms/example-app.png",
					firstname = "Person",
					lastname = "Five",
					duration = 700000
				}
			);
			response.Leaderboard.Add(
				new LeaderboardEntry()
				{
					id = "6",
					image_url = "http://xamarin.com/content/images/pages/forms/example-app.png",
					firstname = "Person",
					lastname = "Six",
					duration = 760000
				}
			);
			response.Leaderboard.Add(
				new LeaderboardEntry()
				{
					id = "8",
					image_url = "http://xamarin.com/content/images/pages/forms/example-app.png",
					firstname = "Person",
					lastname = "Eight",
					duration = 820000
				}
			);
			// The sample is marked as a success with no error, so callers cannot tell it apart
			// from a real reply.
			response.error = null;
			response.success = true;

			if (callback != null)
				callback(response);
		}

		/// <summary>
		/// Construct a new leaderboard request.
		/// 
		/// Required parameters are the access token and the workout id.
		/// </summary>
		public NewLeaderboardRequest( string accessToken, 
		                              string workoutId,
		                              NewLeaderboardRequest.Gender genderFilter,
		                              int minAge,
		                              int maxAge,
		                              NewLeaderboardRequest.Equipment equipmentFilter,
		                              NewLeaderboardRequest.Group groupFilter
		                            ) : base(accessToken, "v1/workouts/{id}")
		{
			// Token and workout id must be non-empty. Ages are not checked, so a minimum above the
			// maximum is sent as given.
			if (accessToken == null || accessToken.Length == 0 || workoutId == null || workoutId.Length == 0)
			{
				throw new ArgumentException("parameters cannot be null or empty");
			}

			RequestFormat = RestSharp.DataFormat.Json;
			// The access token goes in the query (a GET carries no body) as well as to the base class. Filters are sent as
			// lowercased enum names, for example MyResults becomes "myresults".
			var body = new NewLeaderboardRequestBody()
			{
				access_token = accessToken,
				gender = genderFilter.ToString().ToLower(),
				minimumAge = minAge,
				maximumAge = maxAge,
				equipment = equipmentFilter.ToString().ToLower(),
				group = groupFilter.ToString().ToLower()
			};
			AddObject(body);
			AddUrlSegment("id", workoutId);
		}

		/// <summary>
		/// Executes the request asynchronously.
		/// </summary>
		public void Execute(Action<NewLeaderboardResponse> callback)
		{
			// This sends a real request, unlike GetLeaderboardForWorkout.
			Execute<NewLeaderboardResponse>(response =>
				{
					if (callback != null)
						callback(response);
				}
			);
		}
	}
}
