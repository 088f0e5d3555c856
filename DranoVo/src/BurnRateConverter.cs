using Newtonsoft.Json;
using System;

namespace DranoVo
{
    /// <summary>
    /// Bitfield Data Converter for Burn Rate
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class BurnRateConverter : BitfieldDataConverter
    {
        [JsonProperty]
        private double burnRate;

        /// <summary>
        /// Constructor for BurnRateConverter Class
        /// </summary>
        public BurnRateConverter() : base()
        {
            this.DataSize = 2;
            this.burnRate = 0;
        }

        /// <summary>
        /// Handle Deserializing acquired raw data from FitProMachine and Update Data Field(s)
        /// </summary>
        /// <returns>The Updated Burn Rate</returns>
        /// <param name="rawData">Raw Data from FitProMachine</param>
        public override BitfieldDataConverter HandleStsMsg(System.IO.MemoryStream rawData, int size)
        {
            base.HandleStsMsg(rawData, size);

            // The cast to short treats the two raw bytes as signed, so a raw 0xFFFF reads as -1,
            // giving -0.001.
            this.burnRate = (short)this.GetRawToInt();
            // Raw units are thousandths; a raw 2500 becomes 2.5.
            this.burnRate /= 1000;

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
            // Accepts int or double only; a null obj fails while building the exception message.
            double rate = 0;

            if (obj is double)
            {
                rate = (double)obj;
            }
            else if (obj is int)
            {
                rate = ((int)obj) + 0;
            }
            else
            {
                throw new System.ArgumentException("Invalid Type(" + obj.GetType() + ") Requires (int or double)");
            }

            // A rate of 2.5 becomes 2500; the int cast truncates any fraction below one
            // thousandth.
            rate *= 1000;

            return this.GetRawFromData((int)rate);
        }

        /// <summary>
        ///  Method for Retrieving BurnRate.
        /// </summary>
        /// <returns>
        ///  Double representing BurnRate. 
        /// </returns>
        public double GetBurnRate()
        {
            return this.burnRate;
        }

        /// <summary>
        /// For Debugging output
        /// </summary>
        public override string ToString()
        {
            return "BurnRateConverter{BurnRate=" + this.burnRate + "}";
        }

        public override Object GetConvertedObject()
        {
            return this.burnRate;
        }

        /// <summary>
        /// Both arguments must be boxed doubles or the casts throw.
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
