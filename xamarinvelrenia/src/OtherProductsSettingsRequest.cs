/*
 * Posts one boolean setting, named by key, to the settings-update path. The token rides in the
 * query string, and a MakeFitnessBandRequest carrying key and value forms the JSON body.
 */
using System;
using System.Xml.Serialization;
using RestSharp;

namespace xamarinvelrenia
{
	public class OtherProductsSettingsRequest : FenrevioPostRequest
	{
		/// <param name="accessToken">Access token.</param>
		/// <param name="key">Key.</param>
		/// <param name="value">If set to <c>true</c> value.</param>
		public OtherProductsSettingsRequest (string accessToken, string key, bool value) : base("user/settings/update") 
		{
			if (accessToken == null || accessToken.Length == 0) 
			{
				throw new ArgumentException ("accessToken cannot be null or empty");
			}

			// The key is not checked, so a null or empty key reaches the body unchanged.
			MakeFitnessBandRequest jsonBody = new MakeFitnessBandRequest (key, value);

			this.AddParameter ("access_token", accessToken, ParameterType.QueryString);
			this.RequestFormat = DataFormat.Json;
			this.AddBody (jsonBody);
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

	public class MakeFitnessBandRequest
	{
		/// <summary>
		/// The pair is held in public fields, not properties.
		/// </summary>
		public string key;
		public bool value;

		public MakeFitnessBandRequest(string key, bool value)
		{
			this.key = key;
			this.value = value;
		}
	}
}
