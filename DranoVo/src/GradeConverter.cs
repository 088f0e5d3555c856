using Newtonsoft.Json;
using System;

namespace DranoVo
{
    /// <summary>
    /// Bitfield Data Converter for Incline
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class GradeConverter : BitfieldDataConverter
    {
        [JsonProperty]
        private double grade;

        /// <summary>
        /// Constructor for GradeConverter Class
        /// </summary>
        public GradeConverter() : base()
        {
            this.DataSize = 2;
            this.grade = 0;
        }

        /// <summary>
        /// Handle Deserializing acquired raw data from FitProMachine and Update Data Field(s)
        /// </summary>
        /// <returns>The Updated Incline</returns>
        /// <param name="rawData">Raw Data from FitProMachine</param>
        public override BitfieldDataConverter HandleStsMsg(System.IO.MemoryStream rawData, int size)
        {
            // The base call loads RawData before it is decoded.
            base.HandleStsMsg(rawData, size);

            // Signed 16-bit, so a negative incline survives; a raw -150 gives -1.5.
            this.grade = (short)this.GetRawToInt();
            this.grade /= 100;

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
            // Accepts int or double only; null fails while building the error message.
            double inc = 0;

            if (obj is double)
            {
                inc = (double)obj;
            }
            else if (obj is int)
            {
                inc = ((int)obj) + 0;
            }
            else
            {
                throw new System.ArgumentException("Invalid Type(" + obj.GetType() + ") Requires (int or double)");
            }

            // Hundredths on the wire: an incline of 2.75 becomes 275, and the cast truncates finer
            // fractions.
            inc *= 100;

            return this.GetRawFromData((int)inc);
        }

        /// <summary>
        ///  Method for Retrieving Incline
        /// </summary>
        /// <returns>
        ///  Double representing Incline 
        /// </returns>
        public double GetIncline()
        {
            return this.grade;
        }

        /// <summary>
        /// For Debugging output
        /// </summary>
        public override string ToString()
        {
            return "GradeConverter{mIncline=" + this.grade + "}";
        }

        public override object GetConvertedObject()
        {
            return this.grade;
        }

        /// <summary>
        /// Both arguments must be boxed doubles.
        /// </summary>
        public override int CompareValues(object a, object b)
        {
            double ra = (double)a;
            double rb = (double)b;
            return ra.CompareTo(rb);
        }

        public override object CastDeserializedData(object obj)
        {
            return double.Parse(obj.ToString());
        }
    }
}
