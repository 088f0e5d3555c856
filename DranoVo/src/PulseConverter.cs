using Newtonsoft.Json;
using System;
using System.IO;

namespace DranoVo
{
    /// <summary>
    /// Class for PulseConverter bitfield containing Pulse Data
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class PulseConverter : BitfieldDataConverter
    {
        [JsonProperty]
        private Pulse pulse;

        /// <summary>
        /// Constructor for PulseConverter Class
        /// </summary>
        public PulseConverter():base()
        {
            this.pulse = new Pulse();
            this.DataSize = 4;
        }

        /// <summary>
        /// Handle Deserializing acquired raw data from FitProMachine and Update Data Field(s)
        /// </summary>
        /// <returns>The From Raw</returns>
        /// <param name="rawData">Raw Data from FitProMachine</param>
        public override BitfieldDataConverter HandleStsMsg(System.IO.MemoryStream rawData, int size)
        {
            base.HandleStsMsg(rawData, size);

            int tmp = 0;

            // Masking with 0xFF keeps the byte as 0-255.
            tmp = RawData[0] & 0xFF;

            if (this.pulse.UserPulse != tmp)
            {
                this.IsDirty = true;
            }
            this.pulse.UserPulse = RawData[0] & 0xFF;

            tmp = RawData[1] & 0xFF;
            if (this.pulse.Average != tmp)
            {
                this.IsDirty = true;
            }
            this.pulse.Average = RawData[1] & 0xFF;

            tmp = RawData[2] & 0xFF;
            if (this.pulse.Count != tmp)
            {
                this.IsDirty = true;
            }
            this.pulse.Count = RawData[2] & 0xFF;

            // Ids not in the table decode as NONE; comparison is by shared instance.
            if (this.pulse.Source != PulseSource.GetEnumFromId(RawData[3]))
            {
                this.IsDirty = true;
            }
            this.pulse.Source = PulseSource.GetEnumFromId(RawData[3]);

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
            // Four bytes: pulse, average, count and source.
            MemoryStream stream = new MemoryStream(this.DataSize);
            if (obj is int)
            {
                this.pulse.UserPulse = (int)obj;
            }
            else
            {
                throw new System.ArgumentException("Invalid Type(" + obj.GetType() + ") Requires (int)");
            }

            // Zero is rejected; other values are not range-checked and are truncated to one byte,
            // so 300 is sent as 44.
            if (this.pulse.UserPulse == 0)
            {
                throw new System.ArgumentOutOfRangeException("User Pulse can't be 0");
            }
            // Encoded pulses are always tagged as BLE.
            this.pulse.Source = PulseSource.BLE;

            stream.WriteByte((byte)this.pulse.UserPulse);
            // Average and count are sent as zero.
            stream.WriteByte(0);
            stream.WriteByte(0);
            stream.WriteByte((byte)this.pulse.Source.GetValue());

            return stream;
        }

        /// <summary>
        ///  For Getting Pulse
        /// </summary>
        public Pulse GetPulse()
        {
            return this.pulse;
        }

        /// <summary>
        /// For Debugging output
        /// </summary>
        public override string ToString()
        {
            return "PulseConverter{UserPulse=" + this.pulse.UserPulse + ", Average=" + this.pulse.Average + ", Count=" + this.pulse.Count + ", Src=" + this.pulse.Source + "}";
        }

        public override Object GetConvertedObject()
        {
            return this.pulse;
        }

        /// <summary>
        /// Orders by UserPulse only.
        /// </summary>
        public override int CompareValues(object a, object b)
        {
            Pulse ra = (Pulse)a;
            Pulse rb = (Pulse)b;
            return ra.UserPulse.CompareTo(rb.UserPulse);
        }

        public override object CastDeserializedData(object obj)
        {
            // The JSON reader hands back a JObject, which is read back into the value type.
            Newtonsoft.Json.Linq.JObject json = obj as Newtonsoft.Json.Linq.JObject;
            return json != null ? json.ToObject<Pulse>() : obj;
        }
    }
}
