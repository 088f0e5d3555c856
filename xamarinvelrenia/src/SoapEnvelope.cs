/*
 * Declares serialization of a SOAP envelope to an XML string.
 */
namespace xamarinvelrenia
{
	public interface SoapEnvelope
	{
		string ToXmlString ();
	}
}
