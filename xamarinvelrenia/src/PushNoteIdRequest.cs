using System;
using RestSharp;

namespace xamarinvelrenia
{
	/// <summary>
	/// Registers a device for push messages. The body shape depends on the platform.
	/// </summary>
	public class PushNoteIdRequest : FenrevioPostRequest
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="xamarinvelrenia.PushNoteIdRequest"/> class.
		/// </summary>
		/// <param name="accessToken">Access token.</param>
		/// <param name="newId">New identifier.</param>
		/// <param name="isAndroid">If set to <c>true</c> is android.</param>
		/// <param name="appTypeIdentifier">App type identifier.</param>
		public PushNoteIdRequest (string accessToken, string newId, bool isAndroid, string appTypeIdentifier) : base("user/register_push_notification_device") 
		{
			// Only null is rejected here. Empty strings pass, unlike in the other requests.
			if (newId == null || accessToken == null) 
			{
				throw new ArgumentException ("parameters cannot be null or empty");
			}

			this.AddParameter ("access_token", accessToken, ParameterType.QueryString);
			this.RequestFormat = DataFormat.Json;
			// Android sends only registrationId. Other platforms send deviceId together with
			// appTypeIdentifier, which is not validated.
			if (isAndroid)
			{
				PushNoteRegistrationId jsonBody = new PushNoteRegistrationId ();
				jsonBody.registrationId = newId;
				this.AddBody (jsonBody);
			}
			else
			{
				PushNoteDeviceId jsonBody = new PushNoteDeviceId ();
				jsonBody.deviceId = newId;
				jsonBody.appTypeIdentifier = appTypeIdentifier;
				this.AddBody (jsonBody);
			}
		}

		/// <summary>
		/// Execute the specified callback.
		/// </summary>
		/// <param name="callback">Callback.</param>
		public void Execute(Action<PushNoteIdResponse> callback) 
		{
			this.Execute<PushNoteIdResponse> ((PushNoteIdResponse response) => 
				{
					if (callback != null)
					{
						callback(response);
					}
				});
		}
	}

	/// <summary>
	/// This serializes as {"registrationId":...}.
	/// </summary>
	public class PushNoteRegistrationId
	{
		public string registrationId;
	}

	public class PushNoteDeviceId
	{
		public string deviceId;
		public string appTypeIdentifier;
	}
}
