/*
 * PUTs profile fields to v1/users/{id}. The two-argument constructor only checks the token; the
 * full constructor chains to it, then fills the {id} segment and a JSON body. Runs come in two
 * modes that share the shouldLock field: Execute clears it and ExecuteWithLock sets it. The
 * ShouldOnlyExecuteOneAtATime override reports that field to the base class.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	public class NewUpdateProfileRequest : NewPutRequest
	{
		private bool shouldLock;

		public NewUpdateProfileRequest(string accessToken, string userId) : base(accessToken, "v1/users/{id}")
		{
			shouldLock = false;

			if (accessToken == null || accessToken.Length == 0)
			{
				throw new ArgumentException("userId cannot be null or empty");
			}
		}

		public NewUpdateProfileRequest(string accessToken, string userId, string firstName, string lastName, string bio, string gender, string birthday, double height, string timezone) : this(accessToken,userId)
		{
			if (accessToken == null || accessToken.Length == 0)
			{
				throw new ArgumentException("access_token cannot be null or empty");
			}

			RequestFormat = DataFormat.Json;
			AddUrlSegment("id", userId);

			var requestBod = new UpdateProfileObject();
			requestBod.firstname = firstName;
			requestBod.lastname = lastName;
			requestBod.bio = bio;
			requestBod.gender = gender;
			requestBod.birthday = birthday;
			requestBod.height = height;
			requestBod.timezone = timezone;
			AddBody(requestBod);
		}

		public void Execute(Action<NewUpdateProfileResponse> callback)
		{
			// It is cleared on every plain run, so a request that earlier went through
			// ExecuteWithLock does not stay locked.
			shouldLock = false;
			Execute<NewUpdateProfileResponse>(response =>
				{
					var handler = callback;
					if (handler != null)
					{
						handler(response);
					}
				});
		}

		public void ExecuteWithLock(Action<NewUpdateProfileResponse, IRestRequestLocker> callback)
		{
			// It is set before Execute starts, so the override already returns true while this run
			// is processed.
			shouldLock = true;
			Execute<NewUpdateProfileResponse>(
				response =>
			{
				var handler = callback;
				if (handler != null)
				{
					// The callback also receives this request as its IRestRequestLocker.
					handler(response, this);
				}
			}
			);
		}


		protected override bool ShouldOnlyExecuteOneAtATime()
		{
			return this.shouldLock;
		}

		public class UpdateProfileObject
		{
			public string firstname { get; set; }
			public string lastname { get; set; }
			public string bio { get; set; }
			public string gender { get; set; }
			public string birthday { get; set; }
			public double height { get; set; }
			public string timezone { get; set; }
		}
	}
}
