/*
 * Looks up a FatSecret food id for a barcode. The signed query string from FatSecretAPI is
 * appended to the server path inside the base constructor call, which runs before the constructor
 * body.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	/// <summary>
	/// Gets FatSecretID from a 12 or 13 digit barcode.
	/// </summary>
	public class IDByBarcodeRequest : FatSecretGetRequest
	{
		public IDByBarcodeRequest (string barcode) : base ("/rest/server.api?" + new FatSecretAPI().urlParametersForBarcode(barcode))
		{
			if (barcode == null || barcode.Length == 0) {
				throw new ArgumentException ("parameters cannot be null");
			}


		}

		public void Execute(Action<IDByBarcodeResponse> callback)
		{
			Execute<IDByBarcodeResponse>(response => {
				if(callback != null) callback.Invoke(response);
			}, null);
		}
	}
}
