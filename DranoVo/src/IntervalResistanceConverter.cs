using System;
using Newtonsoft.Json;

namespace DranoVo
{
    /// <summary>
    /// Class for Handling Resistance Interval
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class IntervalResistanceConverter : BitfieldDataConverter
    {
        [JsonProperty]
        private Interval resistanceInterval;

        /// <summary>
        /// Constructor for IntervalResistance Class
        /// </summary>
        public IntervalResistanceConverter()
        {
            
            this.DataSize = 4;
            this.resistanceInterval = new Interval();
        }

        /// <summary>
        /// Handle Deserializing acquired raw data from FitProMachine and Update Data Field(s)
        /// </summary>
        /// <returns>The Updated Resistance Interval</returns>
        /// <param name="rawData">Raw Data from FitProMachine</param>
        public override BitfieldDataConverter HandleStsMsg(System.IO.MemoryStream rawData, int size)
        {
            base.HandleStsMsg(rawData, size);

            // Unsigned 16-bit little-endian as BitConverter reads on typical hosts: bytes 0-1 are
            // recovery, bytes 2-3 are work.
            this.resistanceInterval.Recovery = BitConverter.ToUInt16(this.RawData, 0);
            this.resistanceInterval.Work = BitConverter.ToUInt16(this.RawData, 2);

            // Hundredths on the wire; a raw 350 becomes 3.5.
            this.resistanceInterval.Recovery /= 100;
            this.resistanceInterval.Work /= 100;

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
            // Four bytes are written in total: two for recovery, two for work.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();

            Interval result;
            if (obj is Interval)
            {
                result = new Interval { Recovery = ((Interval)obj).Recovery, Work = ((Interval)obj).Work };
            }
            else
            {
                throw new System.ArgumentException("Invalid Type(" + obj.GetType() + ") Requires (int or double)");
            }

           

            // Scales a copy, so the caller's Interval is left as it was.
            result.Recovery *= 100;
            result.Work *= 100;

            // Only the low two bytes of the int are written, so scaled values above 65535 wrap.
            stream.Write(System.BitConverter.GetBytes((int)result.Recovery), 0, 2);
            stream.Write(System.BitConverter.GetBytes((int)result.Work), 0, 2);

            return stream;
        }

        /// <summary>
        /// For Debugging output
        /// </summary>
        public override string ToString()
        {
            return "IntervalResistanceConverter{Recovery=" + this.resistanceInterval.Recovery + ", Work=" + this.resistanceInterval.Work + "}";
        }

        /// <summary>
        /// GetConvertedObject Override for Method
        /// </summary> 
        public override Object GetConvertedObject()
        {
            return this.resistanceInterval;
        }

        /// <summary>
        /// Orders intervals by the sum of recovery and work, so different pairs with equal sums
        /// compare equal.
        /// </summary>
        public override int CompareValues(object a, object b)
        {
            Interval ra = (Interval)a;
            Interval rb = (Interval)b;
            double x = ra.Recovery + ra.Work;
            double y = rb.Recovery + rb.Work;
            return x.CompareTo(y);
        }

        public override object CastDeserializedData(object obj)
        {
            // The JSON reader hands back a JObject, which is read back into the value type.
            Newtonsoft.Json.Linq.JObject json = obj as Newtonsoft.Json.Linq.JObject;
            return json != null ? json.ToObject<Interval>() : obj;
        }
    }

}
