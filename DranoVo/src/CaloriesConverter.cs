using Newtonsoft.Json;
using System;
using System.IO;

namespace DranoVo
{
    /// <summary>
    /// Bitfield Data Converter for Calories
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class CaloriesConverter : BitfieldDataConverter
    {
        [JsonProperty]
        private double calories;

        /// <summary>
        /// Constructor for CaloriesConverter Class
        /// </summary>
        public CaloriesConverter() : base()
        {
            this.DataSize = 4;
            this.calories = 0;
        }

        /// <summary>
        /// Handle Deserializing acquired raw data from FitProMachine and Update Data Field(s)
        /// </summary>
        /// <returns>The Calculated ValueFrom Raw</returns>
        /// <param name="rawData">Raw Data from FitProMachine</param>
        public override BitfieldDataConverter HandleStsMsg(MemoryStream rawData, int size)
        {
            // The base call fills RawData from the stream before GetRawToInt reads it, so it must
            // stay first.
            base.HandleStsMsg(rawData, size);
            this.calories = this.GetRawToInt();
            // Raw units are 100000000/1024 per calorie; a raw 976563 gives 976563 * 1024 /
            // 100000000, about 10.0 calories.
            this.calories *= 1024;
            this.calories /= 100000000;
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
        public override MemoryStream ConvertData(System.Object obj)
        {
            // Only int and double are accepted; a null obj fails in the error message on GetType.
            double cal = 0;

            if (obj is double)
            {
                cal = (double)obj;
            }
            else if (obj is int)
            {
                cal = ((int)obj) + 0;
            }
            else
            {
                throw new System.ArgumentException("Invalid Type(" + obj.GetType() + ") Requires (int or double)");
            }
           
            // Inverse of the decode scale: 10.0 calories becomes 976562.5, truncated to 976562 by
            // the int cast below.
            cal *= 100000000;
            cal /= 1024;

            return this.GetRawFromData((int)cal);
        }

        /// <summary>
        ///  Method for Retrieving Calories.
        /// </summary>
        /// <returns>
        ///  Double representing Calories. 
        /// </returns>
        public double GetCalories()
        {
            return this.calories;
        }

        /// <summary>
        /// For Debugging output
        /// </summary>
        public override string ToString()
        {
            return "CaloriesConverter{mCalories=" + this.calories + "}";
        }

        public override Object GetConvertedObject()
        {
            return this.calories;
        }

        /// <summary>
        /// Both arguments must be boxed doubles; a boxed int or string throws InvalidCastException.
        /// </summary>
        public override int CompareValues(object a, object b)
        {
            double ra = (double)a;
            double rb = (double)b;

            return ra.CompareTo(rb);
        }

        /// <summary>
        /// Parses via ToString so a value read back from JSON as a string or another numeric type
        /// ends up as a double.
        /// </summary>
        public override object CastDeserializedData(object obj)
        {
            return double.Parse(obj.ToString());
        }
    }
}
