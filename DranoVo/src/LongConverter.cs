using Newtonsoft.Json;
using System.IO;

namespace DranoVo
{
    /// <summary>
    /// Class for Converting Long Type. 
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class LongConverter : BitfieldDataConverter
    {
        [JsonProperty]
        private int data;

        /// <summary>
        /// Default Constructor for LongConverter Class.
        /// </summary>
        public LongConverter() : base()
        {
            this.data = 0;
            this.DataSize = 4;
        }

        /// <summary>
        /// Handle Deserializing acquired raw data from FitProMachine and Update Data Field(s)
        /// </summary>
        /// <returns>Initialized Message Status Instance for Method</returns>
        /// <param name="rawData">Raw Data from FitProMachine</param>
        public override BitfieldDataConverter HandleStsMsg(System.IO.MemoryStream rawData, int size)
        {
            base.HandleStsMsg(rawData, size);
            this.data = this.GetRawToInt();
            return this;
        }

        /// <summary>
        /// Convert the Data to Send to FitProMachine
        /// </summary>
        /// <returns>MemoryStream[] </returns>
        /// <returns>Representing Raw Data</returns>
        /// <param name="obj">Values to Convert</param>
        /// <exception cref=" System.ArgumentOutOfRangeException"> Thrown when Values passed are Outside Range for value</exception> 
        public override MemoryStream ConvertData(System.Object obj)
        {
            double tmp = 0;

            // Only int, long and double are handled; any other type, including null, is silently encoded
            // as 0.
            if (obj is double)
            {
                tmp = (double)obj;
            }
            else if (obj is int)
            {
                tmp = ((int)obj) + 0;
            }
            else if (obj is long)
            {
                tmp = (long)obj;
            }

            if (tmp <= int.MinValue - 1.0 || tmp >= int.MaxValue + 1.0)
            {
                throw new System.ArgumentOutOfRangeException("obj");
            }

            

            // The cast truncates a double: 7.9 is sent as 7.
            return this.GetRawFromData((int)tmp);
        }

        /// <summary>
        /// Method for retreiving Data
        /// </summary>
        /// <returns>
        /// Integer representing Data.
        /// </returns>
        public int GetValue()
        {
            return this.data;
        }

        /// <summary>
        /// For Debugging output
        /// </summary>
        public override string ToString()
        {
            return "LongConverter{mData=" + this.data + "}";
        }

        public override object GetConvertedObject()
        {
            return this.data;
        }

        /// <summary>
        /// Both arguments must be boxed ints; a long or double throws.
        /// </summary>
        public override int CompareValues(object a, object b)
        {
            int ra = (int)a;
            int rb = (int)b;
            return ra.CompareTo(rb);
        }

        public override object CastDeserializedData(object obj)
        {
            return int.Parse(obj.ToString());
        }
    }
}
