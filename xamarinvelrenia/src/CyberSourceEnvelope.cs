/*
 * Builds the outgoing SOAP envelope and renders it as indented UTF-8 XML text. CreateEnvelope
 * pairs a freshly built header, which carries the credentials, with a body that wraps the given
 * message. ToXmlString produces the text that BaseSoapRequest writes to the request stream.
 */
using System.Xml.Serialization;
using System.Text;
using System.IO;
using System.Xml;

namespace xamarinvelrenia
{
    [XmlRootAttribute("Envelope", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class CyberSourceEnvelope : SoapEnvelope 
    {
        [XmlElement(Order = 1, Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
        public CyberSourceHeader Header {get;set;}

        [XmlElement(Order = 1, Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
        public CyberSourceBody Body {get;set;}

        public static CyberSourceEnvelope CreateEnvelope(CyberSourceMessage msg){
            return new CyberSourceEnvelope{ 
                Header = new CyberSourceHeader(),
                Body = new CyberSourceBody { requestMessage = msg }
            };
        }

        public string ToXmlString() 
        {
            // Registering the empty qualified name suppresses the default xsi and xsd
            // declarations, which leaves only the soapenv and wsse prefixes on the root element.
            XmlSerializerNamespaces xmlns = new XmlSerializerNamespaces(new [] { XmlQualifiedName.Empty });
            xmlns.Add("soapenv", "http://schemas.xmlsoap.org/soap/envelope/");
            xmlns.Add("wsse", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");

            // Using GetType rather than a fixed type keeps the members of any subclass in the
            // output.
            XmlSerializer SOAPxml = new XmlSerializer(this.GetType());

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = Encoding.UTF8;

            MemoryStream ms = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(ms, settings))
            {
                SOAPxml.Serialize(writer, this, xmlns);
                return System.Text.Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
}
