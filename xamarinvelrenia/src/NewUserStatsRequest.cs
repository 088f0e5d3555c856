/*
 * Requests one user's stats. The id fills the path, and each optional filter is sent only when it
 * is set.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	public class NewUserStatsRequest : NewGetRequest
	{
		public NewUserStatsRequest (string accessToken, string id, 
			long before=0, long after=0, 
			string activity_log_type = null, bool workout_based = false) : base(accessToken, "v1/users/{id}/stats")
		{
			if (String.IsNullOrEmpty (accessToken) || String.IsNullOrEmpty (id)) {
				throw new ArgumentException ("parameters cannot be null or empty");
			}

			AddUrlSegment ("id", id);

			// Zero, the default, leaves a time bound out. Likewise, a false workout_based is never
			// sent.
			if (before > 0) {
				AddParameter ("before", before);
			}
			if (after > 0) {
				AddParameter ("after", after);
			}
			if (!String.IsNullOrEmpty (activity_log_type)) {
				AddParameter ("activity_log_type", activity_log_type);
			}
			if (workout_based) {
				AddParameter ("workout_based", true);
			}
		}
		public void Execute(Action<NewUserStatsResponse> callback)
		{
			this.Execute<NewUserStatsResponse> (response => 
				{
					if (callback != null)
					{
						callback (response);
					}
				});
		}
	}
}
