/*
 * Sends a SOAP envelope over HTTP and reads the reply back into an object. The constructor
 * serializes the envelope and writes its UTF-8 bytes to the request stream. A subclass later calls
 * SendRequestAndGetBody for the reply text and hands it to Deserialize along with the reply type.
 * A failed GetResponse or a failed deserialization yields null, not an exception.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using System.Text;

namespace xamarinvelrenia
{
    public class BaseSoapRequest
    {
        protected HttpWebRequest request;
        protected SoapEnvelope envelope;

        public BaseSoapRequest(string url, SoapEnvelope env, string method)
        {
            request = (HttpWebRequest)HttpWebRequest.Create(url);
            request.Method = method;
            // The body is written and the stream closed while constructing, which has to happen
            // before GetResponse. Changing the envelope after construction changes nothing that is
            // sent.
            AddToBody(env.ToXmlString());
        }

        private HttpWebResponse GetResponse(){
            try
            {
                // HttpWebRequest throws WebException for non-success HTTP statuses as well as for
                // network errors, so an error reply such as a SOAP fault also ends up as null.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                return response;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        private string GetBodyString(HttpWebResponse response){
            string bodyString = "";
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                bodyString = reader.ReadToEnd();
            }
            return bodyString;
        }

        protected string SendRequestAndGetBody(){
            HttpWebResponse response = GetResponse();
            if(response != null){
                return GetBodyString(response);
            }
            return null;
        }

        private void AddToBody(string str){
            byte[] requestBytes = System.Text.Encoding.UTF8.GetBytes(str);
            using(Stream postStream = request.GetRequestStream())
            {
                postStream.Write(requestBytes, 0, requestBytes.Length);
            }
        }

        protected object Deserialize(System.Type type, string xml){
            try
            {
                // With DTDs prohibited, a reply that contains a DOCTYPE throws, and the catch
                // below turns it into null.
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (TextReader reader = new StringReader(xml))
                using (XmlReader xmlReader = XmlReader.Create(reader, settings))
                {
                    return new XmlSerializer(type).Deserialize(xmlReader);
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
