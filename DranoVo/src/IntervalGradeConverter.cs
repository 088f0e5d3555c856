using System;
using Newtonsoft.Json;

namespace DranoVo
{
    /// <summary>
    /// Class for Handling Grade Interval
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class IntervalGradeConverter : BitfieldDataConverter
    {
        [JsonProperty]
        private Interval gradeInterval;

        /// <summary>
        /// Constructor for IntervalGrade Class
        /// </summary>
        public IntervalGradeConverter()
        {
            
            this.DataSize = 4;
            this.gradeInterval = new Interval();
        }

        /// <summary>
        /// Handle Deserializing acquired raw data from FitProMachine and Update Data Field(s)
        /// </summary>
        /// <returns>The Updated Grade Interval</returns>
        /// <param name="rawData">Raw Data from FitProMachine</param>
        public override BitfieldDataConverter HandleStsMsg(System.IO.MemoryStream rawData, int size)
        {
            base.HandleStsMsg(rawData, size);

            // Signed 16-bit so a negative grade is kept; a raw -200 gives -2.0 after the scale
            // below.
            this.gradeInterval.Recovery = BitConverter.ToInt16(this.RawData, 0);
            this.gradeInterval.Work = BitConverter.ToInt16(this.RawData, 2);

            // Hundredths on the wire: a raw 450 becomes 4.5.
            this.gradeInterval.Recovery /= 100;
            this.gradeInterval.Work /= 100;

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

            // Writes the low two bytes of each int, matching the signed read; -200 is sent as 0x38
            // 0xFF.
            stream.Write(System.BitConverter.GetBytes((int)result.Recovery), 0, 2);
            stream.Write(System.BitConverter.GetBytes((int)result.Work), 0, 2);

            return stream;
        }

        /// <summary>
        /// For Debugging output
        /// </summary>
        public override string ToString()
        {
            return "IntervalGradeConverter{Recovery=" + this.gradeInterval.Recovery + ", Work=" + this.gradeInterval.Work + "}";
        }

        /// <summary>
        /// GetConvertedObject Override for Method
        /// </summary> 
        public override Object GetConvertedObject()
        {
            return this.gradeInterval;
        }

        /// <summary>
        /// Orders by recovery plus work.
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
