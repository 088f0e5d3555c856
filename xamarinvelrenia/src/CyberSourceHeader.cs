/*
 * Models the WS-Security SOAP header that authenticates a request. Every new header fills Security
 * with a UsernameToken built from the class constants, so CreateEnvelope needs no arguments for
 * it. The nested classes only shape how the token serializes.
 */
using System.Xml.Serialization;

namespace xamarinvelrenia
{
    public class CyberSourceHeader
    {
        public class CSecurity
        {
            /// <summary>
            /// Because it is qualified with the envelope namespace, this comes out as
            /// soapenv:mustUnderstand="1" once ToXmlString registers that prefix.
            /// </summary>
            [XmlAttribute(Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
            public string mustUnderstand {get;set;}

            [XmlElement(Namespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
            public UsernameToken UsernameToken {get;set;}
        }

        public class UsernameToken
        {
            [XmlElement(Order = 1, Namespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
            public string Username {get;set;}

            [XmlElement(Order = 2, Namespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
            public Password Password {get;set;}
        }

        public class Password
        {
            /// <summary>
            /// An unqualified attribute, which gives wsse:Password a plain Type attribute.
            /// </summary>
            [XmlAttribute]
            public string Type {get;set;}

            /// <summary>
            /// XmlText makes the password the element's text content rather than a child element.
            /// </summary>
            [XmlText]
            public string Text {get;set;}
        }

        private static readonly string USERNAME = "YOUR_MERCHANT_ID";
        private static readonly string PASSWORD = "YOUR_TRANSACTION_KEY";
        /// <summary>
        /// The password-text token type tells the receiver that Text holds the password itself
        /// rather than a digest.
        /// </summary>
        private static readonly string TYPE = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wssusername-token-profile-1.0#PasswordText";

        public CyberSourceHeader()
        {
            Security = new CSecurity{ 
                                    mustUnderstand = "1", 
                                    UsernameToken = new UsernameToken{
                                                                        Username = USERNAME, 
                                                                        Password = new Password{
                                                                                                    Type = TYPE, 
                                                                                                    Text = PASSWORD } } };
        }

        [XmlElement(Namespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
        public CSecurity Security {get;set;}
    }
}
