using Newtonsoft.Json;
using System;
using System.IO;
using System.Text;

namespace DranoVo
{
    /// <summary>
    /// Class For handling Name Data from data Instance
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class NameConverter : BitfieldDataConverter
    {
        [JsonProperty]
        private string name;

        /// <summary>
        /// Constructor for NameConverter Class
        /// </summary>
        public NameConverter():base()
        {
            this.name = string.Empty;
            // Fixed 45-byte field on the wire.
            this.DataSize = 45;
        }

        /// <summary>
        /// Handle Deserializing acquired raw data from FitProMachine and Update Data Field(s)
        /// </summary>
        /// <returns>The From Raw</returns>
        /// <param name="rawData">Raw Data from FitProMachine</param>
        public override BitfieldDataConverter HandleStsMsg(System.IO.MemoryStream rawData, int size)
        {
            base.HandleStsMsg(rawData, size);

            // Decodes the first size bytes as UTF-8; trailing zero padding stays in the string
            // until GetName strips it.
            string someName = Encoding.UTF8.GetString(this.RawData, 0, size);
           
            // Marks dirty only when the decoded text differs from the stored name.
            if (!this.name.Equals(someName))
            {
                this.IsDirty = true;
            }
            this.name = someName;
           
            return this;
        }

        /// <summary>
        /// Convert the Data to Send to FitProMachine
        /// </summary> 
        /// <returns>Representing Raw Data</returns>
        /// <param name="obj">Values to Convert</param>
        /// <exception cref=" System.ArgumentException"> Thrown when Invalid Argument Type passed</exception>
        public override MemoryStream ConvertData(System.Object obj)
        {
            MemoryStream stream = new MemoryStream(this.DataSize);
            if (obj is System.String)
            {
                System.String tObj = ((System.String)obj);
                byte[] bName = Encoding.UTF8.GetBytes(tObj);
                // Names longer than 45 bytes are cut at a character boundary so the field stays fixed.
                int len = Math.Min(bName.Length, this.DataSize);
                while (len > 0 && len < bName.Length && (bName[len] & 0xC0) == 0x80)
                {
                    len--;
                }
                stream.Write(bName, 0, len);
                // Pads with zero bytes up to 45 so the field length is fixed for shorter names.
                for (int i = len; i < this.DataSize; i++)
                {
                    stream.WriteByte(0);
                }
            }
            else
            {
                throw new System.ArgumentException("Invalid Type(" + obj.GetType() + ") Requires (String)");
            }
            return stream;
        }

        /// <summary>
        ///  Method for Retrieving Name
        /// </summary>
        /// <returns>
        ///  String representing Name
        /// </returns>
        public string GetName()
        {
            // Strips the zero padding and stores the result, so the field itself changes on read.
            name = name.Replace("\0", String.Empty);
            return this.name;
        }

        /// <summary>
        /// Method for Setting Name
        /// </summary>
        /// <param name="data">The Name To Set</param>
        public void SetName(string data)
        {
            this.name = data;
        }

        /// <summary>
        /// For Debugging output
        /// </summary>
        public override string ToString()
        {
            return "NameConverter{mData='" + this.name + "'}";
        }

        
        public override Object GetConvertedObject()
        {
            return this.name;
        }

        public override int CompareValues(object a, object b)
        {
            string ra = (string)a;
            string rb = (string)b;
            return ra.CompareTo(rb);
        }

        public override object CastDeserializedData(object obj)
        {
            return obj.ToString();
        }
    }
}
