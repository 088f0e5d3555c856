/*
 * Posts a kudo as a JSON body that holds the related id and the enum name of the related model,
 * for example "Workout". The callback receives the parsed KudoPostResponse.
 */
using System;

namespace xamarinvelrenia
{
	public class KudoPostRequest : NewPostRequest
	{
		public enum KudoRelatedModel
		{
			ActivityLog,
			Workout,
		    Post
		}

		public KudoPostRequest(string access_token, string related_id, KudoRelatedModel related_model) : base(access_token, "v1/kudos")
		{
			// The token is checked only after the base constructor has already received it.
			if (access_token == null || access_token.Length == 0)
			{
				throw new ArgumentException("access_token cannot be null or empty");
			}
			RequestFormat = RestSharp.DataFormat.Json;

			AddBody(new {
				related_id = related_id,
				related_model =related_model.ToString()
			} );
		}

		public void Execute(Action<KudoPostResponse> callback)
		{
			this.Execute<KudoPostResponse>(response =>
				{
					if (callback != null)
					{
						callback(response);
					}
				});
		}
	}
}
