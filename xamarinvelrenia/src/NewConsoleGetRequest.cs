using RestSharp;
using System;

namespace xamarinvelrenia
{
	/// <summary>
	/// A C# model that represents the serialized data that's being
	/// sent to the server in a console GET request.
	/// </summary>
	public class NewConsoleGetRequest : NewGetRequest
	{
		/// <summary>
		/// Executes the request asynchronously.
		/// 
		/// Required parameter: The software number of the device to get info from.
		/// </summary>
		public static void GetConsoleAsync(string accessToken, string softwareNumber, Action<NewConsoleGetResponse> callback)
		{
			// Builds and fires a request in one call. The callback receives the parsed reply, and
			// a null callback is ignored.
			var request = new NewConsoleGetRequest(accessToken, softwareNumber);
			request.Execute(callback);
		}

		public static NewConsoleGetResponse GetConsoleSync(string accessToken, string softwareNumber)
		{
			var request = new NewConsoleGetRequest(accessToken, softwareNumber);
			return request.ExecuteSynchronously<NewConsoleGetResponse>().Data;
		}

		/// <summary>
		/// Construct a request to get console data using the access token for the current user.
		/// </summary>
		public NewConsoleGetRequest(string accessToken, string softwareNumber) : base(accessToken, "/v1/consoles/{software_number}", "Basic {0}")
		{
			RequestFormat = RestSharp.DataFormat.Json;
			// softwareNumber is not checked before it is put into the path.
			AddUrlSegment("software_number", softwareNumber);
		}

		/// <summary>
		/// Executes the request asynchronously.
		/// </summary>
		public void Execute(Action<NewConsoleGetResponse> callback)
		{
			Execute<NewConsoleGetResponse>(response =>
				{
					if (callback != null)
						callback(response);
				}
			);
		}
	}
}
