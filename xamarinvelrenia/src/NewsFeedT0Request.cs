/*
 * Turns a NewsFeedT0Body into query parameters for a GET and passes the parsed reply to the
 * callback.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	public class NewsFeedT0Request : FenrevioGetRequest
	{
		public NewsFeedT0Request(NewsFeedT0Body body) : base("/something/goes/here/")
		{
			if (body == null)
			{
				throw new ArgumentException("parameters cannot be null or empty");
			}

			//options[unique] = false -> always needed
			body.options.unique = false;

			if (!string.IsNullOrEmpty(body.options.userId))
			{
				AddParameter("id", body.options.userId, ParameterType.QueryString);
			}
			// The time and paging options are always sent, even when they are unset. The user id
			// is added only when it is not empty.
			AddParameter("options[startTime]", body.options.startTime, ParameterType.QueryString);
			AddParameter("options[endTime]", body.options.endTime, ParameterType.QueryString);
			AddParameter("options[page]", body.options.page, ParameterType.QueryString);
			AddParameter("options[pageSize]", body.options.pageSize, ParameterType.QueryString);

			// Each list item repeats the same "[]" key. For example, a filter list of two items
			// sends options[filter][] twice. A null list throws here.
			body.options.filter.ForEach(x => AddParameter("options[filter][]", x, ParameterType.QueryString));
			body.options.requireRelated.ForEach(x => AddParameter("options[requireRelated][]", x, ParameterType.QueryString));

			RequestFormat = RestSharp.DataFormat.Json;
		}

		public void Execute(Action<NewsFeedT0Response> callback)
		{
			this.Execute<NewsFeedT0Response>(response =>
				{
					if (callback != null)
					{
						callback(response);
					}
				});
		}
	}
}
