using Newtonsoft.Json;

namespace DranoVo
{
    /// <summary>
    /// Class for Handling Bitfield Key Object Data
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class KeyObjectConverter : BitfieldDataConverter
    {
        [JsonProperty]
        private KeyObject key;

        /// <summary>
        /// Constructor for KeyObjectConverter
        /// </summary>
        public KeyObjectConverter() : base()
        {
            // Ten bytes: a two-byte code, four-byte raw key code, and two-byte pressed and held
            // times.
            this.DataSize = 10;
            this.key = new KeyObject();
        }

        /// <summary>
        /// Handle Deserializing acquired raw data from FitProMachine and Update Data Field(s)
        /// </summary>
        /// <returns>The From Raw</returns>
        /// <param name="rawData">Raw Data from FitProMachine</param>
        public override BitfieldDataConverter HandleStsMsg(System.IO.MemoryStream rawData, int size)
        {
            base.HandleStsMsg(rawData, size);
            // Reads from rawData's current position, so it relies on the base call leaving the
            // stream positioned at the field start.
            System.IO.BinaryReader reader = new System.IO.BinaryReader(rawData);
            this.key.SetCode(reader.ReadUInt16());
            this.key.RawKeyCode = reader.ReadUInt32();
            this.key.TimePressed = reader.ReadUInt16();
            this.key.TimeHeld = reader.ReadUInt16();
            return this;
        }

        /// <summary>
        /// Convert the Data to Send to FitProMachine
        /// </summary>
        /// <returns>MemoryStream[] </returns>
        /// <returns>Representing Raw Data</returns>
        /// <param name="obj">Values to Convert</param>
        /// <exception cref=" System.NotSupportedException"> Always thrown, converting Key Codes into Raw Data is not supported</exception>
        public override System.IO.MemoryStream ConvertData(System.Object obj)
        {
            // Encoding is never supported; every call throws.
            throw new System.NotSupportedException("KeyCodes bitfield doesn't support converting into Raw Data");
        }

        /// <summary>
        ///  Method for Retrieving KeyObject.
        /// </summary>
        /// <returns>
        ///  KeyObject representing KeyCode. 
        /// </returns>
        public KeyObject GetKeyObject()
        {
            return this.key;
        }

        /// <summary>
        /// For Debugging output
        /// </summary>
        public override string ToString()
        {
            return base.ToString();
        }

        public override object GetConvertedObject()
        {
            return this.key;
        }

        /// <summary>
        /// Orders only by RawKeyCode; timing fields are ignored.
        /// </summary>
        public override int CompareValues(object a, object b)
        {
            KeyObject ra = (KeyObject)a;
            KeyObject rb = (KeyObject)b;
            return ra.RawKeyCode.CompareTo(rb.RawKeyCode);
        }

        public override object CastDeserializedData(object obj)
        {
            // The JSON reader hands back a JObject, which is read back into the value type.
            Newtonsoft.Json.Linq.JObject json = obj as Newtonsoft.Json.Linq.JObject;
            return json != null ? json.ToObject<KeyObject>() : obj;
        }
    }
}
