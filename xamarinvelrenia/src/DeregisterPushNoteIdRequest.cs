/*
 * POSTs to user/deregister_push_notification_device with the access token in the query string and
 * a JSON body naming the device. Android sends a registrationId; otherwise the body holds a
 * deviceId and appTypeIdentifier. The parsed FenrevioResponse goes to the callback.
 */
using System;

using RestSharp;
using Newtonsoft.Json;


namespace xamarinvelrenia
{

    public class DeregisterPushNoteIdRequest : FenrevioPostRequest
	{
		public DeregisterPushNoteIdRequest(string accessToken, string newId, bool isAndroid, string appTypeIdentifier) : base("user/deregister_push_notification_device")
		{

			// The token and the id are required; appTypeIdentifier is not checked.
			if (String.IsNullOrEmpty(accessToken) || String.IsNullOrEmpty(newId))
			{
				throw new ArgumentException("userId and phoneID cannot be null or empty");
			}
			AddParameter("access_token", accessToken, ParameterType.QueryString);
			// This is set before AddBody so the body objects are written as JSON.
			RequestFormat = DataFormat.Json;
			if (isAndroid) {
				PushNoteRegistrationId androidBody = new PushNoteRegistrationId ();
				androidBody.registrationId = newId;
				AddBody (androidBody);		
			} else {
				PushNoteDeviceId iOSBody = new PushNoteDeviceId ();
				iOSBody.deviceId = newId;
				iOSBody.appTypeIdentifier = appTypeIdentifier;
				AddBody (iOSBody);
			}
		}
			
		public void Execute(Action<FenrevioResponse> callback)
		{
			Execute<FenrevioResponse>(response =>
				{
					var handler = callback;
					if (handler != null)
					{
						handler(response);
					}
				}
			);
		}
	}
}
