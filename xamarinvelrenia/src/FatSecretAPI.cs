/*
 * Produces a signed query string for finding a food id by barcode. It builds the lookup URI, asks
 * the OAuthBase parent for an HMAC-SHA1 signature using a fresh timestamp and nonce, and appends
 * that signature to the normalized parameters.
 */
using System;

namespace xamarinvelrenia
{
	public class FatSecretAPI : OAuthBase
	{
		public FatSecretAPI ()
		{

		}

		public string urlParametersForBarcode (string barcode)
		{
			string consumerSecret = "YOUR_CONSUMER_SECRET";
			string consumerKey = "YOUR_CONSUMER_KEY";
			string url = "http://platform.fatsecret.com/rest/server.api?";
			string httpMethod = "GET";

			String normalizedParams;
			String normalizedUrl;

			string timeStamp = GenerateTimeStamp ();
			string nonce = GenerateNonce ();

			Uri theUri = new Uri (url + "barcode=" + barcode + "&method=food.find_id_for_barcode&format=json");

			string signature = base.GenerateSignature(theUri, consumerSecret, consumerKey, "YOUR_ACCESS_TOKEN", "YOUR_TOKEN_SECRET",
			                        httpMethod, timeStamp, nonce, OAuthBase.SignatureTypes.HMACSHA1, out normalizedUrl, out normalizedParams);
			// Only the parameters and the signature are returned; the caller puts the server path
			// in front of them.
			return normalizedParams + "&oauth_signature=" + signature;
		}
	}
}
