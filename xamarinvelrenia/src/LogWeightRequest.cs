/*
 * Builds a weight-log request from one entry and hands the reply to a caller's callback. The
 * constructor checks the token and user id and then turns each value into a parameter. Execute
 * then runs the request and forwards the reply.
 */
using RestSharp;
using System;
using System.Xml.Serialization;
using System.Globalization;

namespace xamarinvelrenia
{
	/// <summary>
	/// Sends a weight entry as query parameters on a GET request and reports the result as a plain
	/// FenrevioResponse.
	/// </summary>
	public class LogWeightRequest : FenrevioGetRequest
	{
		public LogWeightRequest (string accessToken, string userId, double kilograms, double bmi, double fatPercent, DateTime date, string notes) : base("weight/log") 
		{
			// Empty strings fail as well as null ones; the numbers and notes are not checked.
			if (accessToken == null || accessToken.Length == 0 || userId == null || userId.Length == 0) 
			{
				throw new ArgumentException ("parameters cannot be null");
			}

			this.AddParameter ("access_token", accessToken);
			this.AddParameter ("userId", userId);
			// Formatting with the invariant culture keeps 72.5 as "72.5" even where the current
			// culture writes "72,5". bmi, fatPercent and date follow the same rule, and the date
			// comes out as MM/dd/yyyy HH:mm:ss.
			this.AddParameter ("kilograms", string.Format (CultureInfo.InvariantCulture, "{0}", kilograms));
			this.AddParameter("bmi", string.Format (CultureInfo.InvariantCulture, "{0}", bmi));
			this.AddParameter("fatPercent", string.Format (CultureInfo.InvariantCulture, "{0}", fatPercent));
			this.AddParameter("date", string.Format (CultureInfo.InvariantCulture, "{0}", date));
			this.AddParameter("notes", notes);
		}

		public void Execute(Action<FenrevioResponse> callback) 
		{
			this.Execute<FenrevioResponse> ((FenrevioResponse response) => 
				{
					if (callback != null)
					{
						callback(response);
					}
				});
		}
	}
}
