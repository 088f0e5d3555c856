/*
 * Mirrors the SOAP reply so that Deserialize can read it into nested objects. The root, security
 * and reply-message elements carry explicit namespaces that must match the reply. Below those,
 * each property reads the element of the same name. XmlSerializer ignores elements that are not
 * modeled here and leaves absent ones null.
 */
using System.Xml.Serialization;
using System.Xml;

namespace xamarinvelrenia
{
    [XmlRootAttribute("Envelope", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class CyberSourceResponse
    {
        public class ResponseHeader {
            public class ResponseSecurity {
                public class ResponseTimestamp {
                    [XmlAttribute] public string Id {get;set;}
                    public string Created {get;set;}
                }

                /// <summary>
                /// Timestamp sits in the WS-Security utility namespace, not in the secext namespace
                /// of Security, so these two attributes must stay distinct.
                /// </summary>
                [XmlElement(Namespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd")] 
                public ResponseTimestamp Timestamp {get;set;}
            }

            [XmlElement(Namespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")] 
            public ResponseSecurity Security {get;set;}
        }

        public class ResponseBody {
            public class ResponseMessage {
                public class PurchaseTotals {
                    public string currency {get;set;}
                }

                public class CcAuthReply {
                    public string reasonCode {get;set;}
                    public string amount {get;set;}
                    public string authorizationCode {get;set;}
                    /// <summary>
                    /// This is one of the fields whose absence makes the helper reject the reply,
                    /// along with decision, ccAuthReply, paySubscriptionCreateReply and
                    /// subscriptionID.
                    /// </summary>
                    public string avsCode {get;set;}
                    public string avsCodeRaw {get;set;}
                    public string authorizedDateTime {get;set;}
                    public string processorResponse {get;set;}
                    public string reconciliationID {get;set;}
                    public string authRecord {get;set;}
                }

                public class PaySubscriptionCreateReply {
                    public string reasonCode {get;set;}
                    public string subscriptionID {get;set;}
                }

                public string merchantReferenceCode {get;set;}
                public string requestID {get;set;}
                /// <summary>
                /// The helper accepts a reply only when this equals ACCEPT under a case-sensitive
                /// string comparison.
                /// </summary>
                public string decision {get;set;}
                public string reasonCode {get;set;}
                public string missingField {get;set;} 
                public string requestToken { get; set; }
                public PurchaseTotals purchaseTotals {get;set;}
                public CcAuthReply ccAuthReply {get;set;}
                public PaySubscriptionCreateReply paySubscriptionCreateReply {get;set;}
            }

            /// <summary>
            /// This must match the namespace used in the request, or replyMessage deserializes as
            /// null.
            /// </summary>
            [XmlElement(Namespace = "urn:schemas-cybersource-com:transaction-data-1.109")]
            public ResponseMessage replyMessage {get;set;}
        }

        public ResponseHeader Header {get;set;}

        public ResponseBody Body {get;set;}
    }
}
