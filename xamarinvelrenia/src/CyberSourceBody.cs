/*
 * SOAP Body wrapper whose single requestMessage element is written in the transaction-data
 * namespace.
 */
using System.Xml.Serialization;

namespace xamarinvelrenia
{
    public class CyberSourceBody
    {
        [XmlElement(Namespace = "urn:schemas-cybersource-com:transaction-data-1.109")]
        public CyberSourceMessage requestMessage {get;set;}
    }
}
