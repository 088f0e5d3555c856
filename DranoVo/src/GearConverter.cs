using Newtonsoft.Json;
using System;
using System.IO;

namespace DranoVo
{
    /// <summary>
    /// Wraps a Gear; eight bytes on the wire, laid out by Gear.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class GearConverter : BitfieldDataConverter
    {
       
        [JsonProperty]
        public Gear Gear { get; set; }

        /// <summary>
        /// Constructor for GearConverter Class
        /// </summary>
        public GearConverter()
        {
            this.Gear = new Gear();
            this.DataSize = 8;
        }

        /// <summary>
        /// Handle Deserializing acquired raw data from FitProMachine and Update Data Field(s)
        /// </summary>
        /// <returns>The From Raw</returns>
        /// <param name="rawData">Raw Data from FitProMachine</param>
        public override BitfieldDataConverter HandleStsMsg(MemoryStream rawData, int size)
        {
            base.HandleStsMsg(rawData,size);
            // Gear rewinds the stream itself, so it reads from byte 0 whatever position the base
            // call left.
            this.Gear.HandleStsMsg(rawData);
            // Always marked dirty on every status message, unlike converters that compare old and
            // new values.
            this.IsDirty = true;
            return this;
        }

        /// <summary>
        /// Convert the Data to Send to FitProMachine
        /// </summary>
        /// <returns>MemoryStream[] </returns>
        /// <returns>Representing Raw Data</returns>
        /// <param name="obj">Values to Convert</param>
        /// <exception cref=" System.ArgumentException"> Thrown when Invalid Argument Type passed</exception>
        public override MemoryStream ConvertData(System.Object obj)
        {
            if (obj is Gear)
            {
                // Replaces the held Gear with the caller's instance, so later changes to that
                // object show here.
                this.Gear = (Gear)obj;
            }
            else
            {
                throw new System.ArgumentException("Invalid Type(" + obj.GetType() + ") Requires (Gear)");
            }

            return this.Gear.GetGearDataStream();
        }

        /// <summary>
        ///  Method for Retrieving Gear
        /// </summary>
        /// <returns>
        ///  Gear representing the Gear Settings
        /// </returns>
        public Gear GetGear()
        {
            return this.Gear;
        }

        /// <summary>
        /// For Debugging output
        /// </summary>
        public override string ToString()
        {
            return this.Gear.ToString();
        }

        public override object GetConvertedObject()
        {
            return this.Gear;
        }

        /// <summary>
        /// Orders by front gear times rear gear; e.g. 2x5 and 5x2 both give 10 and compare equal.
        /// </summary>
        public override int CompareValues(object a, object b)
        {
            Gear ra = (Gear)a;
            Gear rb = (Gear)b;

            int x = ra.FrontGear * ra.RearGear;
            int y = rb.FrontGear * rb.RearGear;

            return x.CompareTo(y);
        }

        public override object CastDeserializedData(object obj)
        {
            // The JSON reader hands back a JObject, which is read back into the value type.
            Newtonsoft.Json.Linq.JObject json = obj as Newtonsoft.Json.Linq.JObject;
            return json != null ? json.ToObject<Gear>() : obj;
        }
    }
}
