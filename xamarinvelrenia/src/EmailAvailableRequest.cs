/*
 * Asks the server whether an email address is taken, either through a callback or by blocking with
 * IsEmailAvailableSync.
 */
using System;

namespace xamarinvelrenia
{
	public class EmailAvailableRequest : FenrevioGetRequest
	{
		public EmailAvailableRequest (string email) : base ("user/taken/email")
		{
			if (email == null || email.Length == 0) {
				throw new ArgumentException ("email cannot be empty or null");
			}

			AddParameter ("email", email);
		}

		public void Execute(Action<AvailabilityResponse> callback)
		{
			Execute<AvailabilityResponse>(response => {
				if(callback != null) callback.Invoke(response);
			}, null);
		}

		/// <summary>
		/// Building the request makes a null or empty email throw here. The method returns only the
		/// Data of the synchronous result, without the wrapper around it.
		/// </summary>
		public static AvailabilityResponse IsEmailAvailableSync (string email)
		{
			EmailAvailableRequest request = new EmailAvailableRequest (email);
			return request.ExecuteSynchronously<AvailabilityResponse> ().Data;

		}
	}
}
