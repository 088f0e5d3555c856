using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
    /// <summary>
    ///  Class for ModeConverter Data
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ModeConverter : BitfieldDataConverter
    {
        [JsonProperty]
        private ModeId mode;

        /// <summary>
        /// Constructor for ModeConverter Class
        /// </summary>
        public ModeConverter():base()
        {
            // Starts as UNKNOWN so the first decoded non-zero mode marks the converter dirty.
            this.mode = ModeId.UNKNOWN;
            this.DataSize = 1;
        }

        /// <summary>
        /// Handle Deserializing acquired raw data from FitProMachine and Update Data Field(s)
        /// </summary>
        /// <returns>The From Raw</returns>
        /// <param name="rawData">Raw Data from FitProMachine</param>
        public override BitfieldDataConverter HandleStsMsg(System.IO.MemoryStream rawData, int size)
        {
            base.HandleStsMsg(rawData, size);
            // Ids outside the table decode as UNKNOWN.
            ModeId m = ModeId.GetEnumFromId(this.GetRawToInt());
            // Reference comparison works because each id maps to one shared instance.
            if (this.mode != m)
            {
                this.IsDirty = true;
            }
            this.mode = m;
            return this;
        }

        /// <summary>
        /// Convert the Data to Send to FitProMachine
        /// </summary>
        /// <returns>MemoryStream[] </returns>
        /// <returns>Representing Raw Data</returns>
        /// <param name="obj">Values to Convert</param>
        /// <exception cref=" System.ArgumentException"> Thrown when Invalid Argument Type passed</exception>
        /// <exception cref=" System.ArgumentOutOfRangeException"> Thrown when Values passed are Outside Range for value</exception> 
        public override System.IO.MemoryStream ConvertData(System.Object obj)
        {
            if (obj is ModeId)
            {
                this.mode = (ModeId)obj;
            }
            else if (obj is int)
            {
                // Unknown ints become UNKNOWN and are sent as 0.
                this.mode = ModeId.GetEnumFromId((int)obj);
            }
            else if (obj is double)
            {
                double d = (double)obj;
                // The double is truncated, so 2.9 selects id 2.
                this.mode = ModeId.GetEnumFromId((int)d);
            }
            else
            {
                throw new System.ArgumentException("Invalid Type(" + obj.GetType() + ") Requires (int, ModeId, or double)");
            }

            return this.GetRawFromData(this.mode.GetValue());
        }

        /// <summary>
        ///  Method for Retrieving Mode.
        /// </summary>
        /// <returns>
        ///  ModeId representing Mode. 
        /// </returns>
        public ModeId GetMode()
        {
            return this.mode;
        }

        /// <summary>
        /// For Debugging output
        /// </summary>
        public override string ToString()
        {
            return "ModeConverter{" +
                    "mMode=" + this.mode.Description +
                    '}';
        }

        public override object GetConvertedObject()
        {
            return this.mode;
        }

        public override int CompareValues(object a, object b)
        {
            ModeId ra = (ModeId)a;
            ModeId rb = (ModeId)b;
            return ra.GetValue().CompareTo(rb.GetValue());
        }

        public override object CastDeserializedData(object obj)
        {
            // The JSON reader hands back a JObject holding the mode's Value; the shared instance
            // for that id is returned.
            Newtonsoft.Json.Linq.JObject json = obj as Newtonsoft.Json.Linq.JObject;
            return json != null ? ModeId.GetEnumFromId((int)json["Value"]) : obj;
        }
    }

}
