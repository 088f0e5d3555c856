/*
 * Fetches one kudo by id. The constructor checks both arguments and fills the path segment;
 * Execute runs the request and passes the KudoResponse to the callback.
 */
using System;

namespace xamarinvelrenia
{
	public class KudoRequest : NewGetRequest
	{
		/// <summary>
		/// The kudo id fills the related_id URL segment.
		/// </summary>
		public KudoRequest(string kudoId, string accessToken) : base(accessToken, "v1/kudos/{related_id}")
		{
			if ((kudoId == null || kudoId.Length == 0) ||
				(accessToken == null || accessToken.Length == 0))
			{
				throw new ArgumentException("parameters cannot be null or empty");
			}
			AddUrlSegment ("related_id", kudoId);
		}

		public void Execute(Action<KudoResponse> callback)
		{
			// A null callback is allowed, and the response is then discarded.
			this.Execute<KudoResponse>(response =>
				{
					if (callback != null)
					{
						callback(response);
					}
				});
		}
			
	}
}
