/*
 * Fetches the community activity feed, reusing ProfileHistoryBody for input and
 * ProfileHistoryResponse for output. Paging, the time window and the filters are flattened into
 * bracketed query-string keys.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	public class CommunityHistoryRequest : FenrevioGetRequest
	{
		/// <summary>
		/// body.options and its filter and requireRelated lists must be non-null, since they are
		/// used without checks. unique is set to false on the caller's own object, so the caller
		/// sees that change afterwards.
		/// </summary>
		public CommunityHistoryRequest (ProfileHistoryBody body) : base ("activities/community") {
			if ( body == null || body.access_token == null || body.access_token.Length == 0){
				throw new ArgumentException("parameters cannot be null or empty");
			}
			body.options.unique = false;
			AddParameter ("access_token", body.access_token, ParameterType.QueryString);
			AddParameter ("options[startTime]", body.options.startTime, ParameterType.QueryString);
			AddParameter ("options[endTime]", body.options.endTime, ParameterType.QueryString);
			AddParameter ("options[page]", body.options.page, ParameterType.QueryString);
			AddParameter ("options[pageSize]", body.options.pageSize, ParameterType.QueryString);
			// Each list entry becomes its own repeated key; for example, filter entries a and b
			// give options[filter][]=a&options[filter][]=b.
			body.options.filter.ForEach(x => AddParameter("options[filter][]", x, ParameterType.QueryString));
			body.options.requireRelated.ForEach(x => AddParameter("options[requireRelated][]", x, ParameterType.QueryString));
			RequestFormat = DataFormat.Json;
		}

		public void Execute(Action<ProfileHistoryResponse> callback)
		{ 
			Execute<ProfileHistoryResponse>(delegate(ProfileHistoryResponse response)
				{
					if(callback != null)
					{
						callback(response);
					}
				});
		}
	}
}
