// Stand-in for the card-token SOAP service (commerce/1.x/transactionProcessor) that the billing flow calls.
using System;
using System.Security;
using System.Text.RegularExpressions;

namespace ReplacementServer
{
	/// <summary>
	/// Answers every card request with a declined reply (decision REJECT, reason 203) that echoes the merchant
	/// reference code, and never issues a subscription id: no card is accepted and no payment is ever taken.
	/// </summary>
	public class CardTokenService : IService
	{
		const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
		const string DataNs = "urn:schemas-cybersource-com:transaction-data-1.109";

		public bool Handle(Exchange ex)
		{
			if (ex.Path != "/commerce/1.x/transactionProcessor")
				return false;
			if (ex.Method != "POST" || ex.Body.IndexOf("Envelope", StringComparison.Ordinal) < 0)
			{
				ex.Text(400, "a SOAP envelope is required");
				return true;
			}
			var reference = Regex.Match(ex.Body, @"merchantReferenceCode[^>]*>([^<]*)<");
			string xml =
				"<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
				"<Envelope xmlns=\"" + SoapNs + "\"><Header /><Body>" +
				"<replyMessage xmlns=\"" + DataNs + "\">" +
				"<merchantReferenceCode>" + SecurityElement.Escape(reference.Success ? reference.Groups[1].Value : "") + "</merchantReferenceCode>" +
				"<requestID>" + Guid.NewGuid().ToString("N") + "</requestID>" +
				"<decision>REJECT</decision>" +
				"<reasonCode>203</reasonCode>" +
				"<ccAuthReply><reasonCode>203</reasonCode></ccAuthReply>" +
				"</replyMessage></Body></Envelope>";
			ex.Text(200, xml, "text/xml; charset=utf-8");
			return true;
		}
	}
}
