using System;
using Newtonsoft.Json;
using System.IO;

namespace DranoVo
{
    /// <summary>
    /// Class for Handling Rpm Interval Data
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class IntervalRpmConverter : BitfieldDataConverter
    {
        [JsonProperty]
        private Interval rpmInterval;

        /// <summary>
        /// Constructor for IntervalRpm Class
        /// </summary>
        public IntervalRpmConverter()
        {
            this.DataSize = 4;
            this.rpmInterval = new Interval();
        }

        /// <summary>
        /// Handle Deserializing acquired raw data from FitProMachine and Update Data Field(s)
        /// </summary>
        /// <returns>The Updated Interval Rpm</returns>
        /// <param name="rawData">Raw Data from FitProMachine</param>
        public override BitfieldDataConverter HandleStsMsg(System.IO.MemoryStream rawData, int size)
        {
            base.HandleStsMsg(rawData, size);
            // Unsigned 16-bit values taken as whole numbers; unlike the grade and resistance
            // intervals there is no /100 scale.
            this.rpmInterval.Recovery = BitConverter.ToUInt16(this.RawData, 0);
            this.rpmInterval.Work = BitConverter.ToUInt16(this.RawData, 2);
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
            // Writes two bytes for recovery then two for work, four in all.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();

            Interval result;
            if (obj is Interval)
            {
                result = (Interval)obj;
            }
            else
            {
                throw new System.ArgumentException("Invalid Type(" + obj.GetType() + ") Requires (int or double)");
            }

            

            // No scaling is applied, matching the unscaled decode; fractions are truncated by the
            // int cast.
            stream.Write(System.BitConverter.GetBytes((int)result.Recovery), 0, 2);
            stream.Write(System.BitConverter.GetBytes((int)result.Work), 0, 2);

            return stream;
        }

        /// <summary>
        /// For Debugging output
        /// </summary>
        public override string ToString()
        {
            return "IntervalRpmConverter{Recovery=" + this.rpmInterval.Recovery + ", Work=" + this.rpmInterval.Work + "}";
        }

        /// <summary>
        /// GetConvertedObject Override for Method
        /// </summary> 
        public override Object GetConvertedObject()
        {
            return this.rpmInterval;
        }

        /// <summary>
        /// Orders by recovery plus work, so equal sums compare equal.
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
