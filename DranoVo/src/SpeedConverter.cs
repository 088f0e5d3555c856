using System;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
    /// <summary>
    /// Converts a speed bitfield  
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SpeedConverter : BitfieldDataConverter
    {
        /// <SUMMARY>
        /// The speed the equiptment is going
        /// </SUMMARY>
        [JsonProperty]
        double speed;

        /// <summary>
        /// Initializes speed of the Current Speed Bitfield 
        /// </summary>
        public SpeedConverter()
        {
            this.DataSize = 2;
            this.speed = 0;
        }

        /// <summary>
        /// Handles the status msg which will be from "GET_STS" command
        /// <component>DranoVo Versiion 1.3</component>
        /// <param name="rawData"> buffer of byte stream</param>
        /// <param name=""> The speed data bytes from the equiptment. Two Bytes</param>
        /// <returns>BitfieldDataConverter of this type, returns the value by calling GetConvertedObject</returns>
        /// </summary>
        public override BitfieldDataConverter HandleStsMsg(MemoryStream rawData, int size)
        {
            // The base call must run first so that GetRawToInt sees the new bytes.
            base.HandleStsMsg(rawData, size);
            double oldSpd = speed;
			speed = this.GetRawToInt();
			// Speed arrives in hundredths, so a raw 1250 becomes 12.5.
			speed = ((double)speed) / 100;
            // IsDirty is set only when the scaled speed differs from the last reading and is never
            // cleared here.
            if (speed != oldSpd)
            {
                IsDirty = true;
            }
            return this;
        }

        /// <summary>
        /// Converts object data (double or int) to a bytes to be writen to the equiptment
        /// <typeparam name="">double is in unit </typeparam>
        /// <component>DranoVo Versiion 1.3</component>
        /// <param name="">Either an Int or Double Object</param>
        /// <returns>MemoryStream to be writen to the equipment</returns>
        /// </summary>
        public override MemoryStream ConvertData(object obj)
        {
            double spd = 0;
            if (obj is double)
            {
                spd = (double)obj;
            }
            else if (obj is int)
            {
                spd = ((int)obj) + 0.0;
            }
            else
            {
                // A null argument throws NullReferenceException on GetType before this message is
                // built.
                throw new System.ArgumentException("Invalid Type(" + obj.GetType() + ") Requires (int or double)");
            }
            // Scaled by 100 before the truncating cast, so 12.505 is sent as 1250.
            spd *= 100;
            return this.GetRawFromData((int)spd);
        }

        /// <summary>
        /// Accessor to the Speed value
        /// <component>DranoVo Versiion 1.3</component>
        /// <returns>The speed value in calibrated unit</returns>
        /// </summary>
        public double GetSpeed()
        {
            return this.speed;
        }

        /// <summary>
        /// Returns a string representation of the speed in this Bitfield. Contains the current speed
        /// in the calibrated unit.
        /// <component>DranoVo Versiion 1.3</component>
        /// <returns>a String value of the speed value</returns>
        /// </summary>
        public override string ToString()
        {
            return "SpeedConverter{mSpeed=" + speed + "}";
        }

        public override object GetConvertedObject()
        {
            return this.speed;
        }

        public override int CompareValues(object a, object b)
        {
            // Both arguments must be boxed doubles, as returned by GetConvertedObject.
            return ((double)a).CompareTo((double)b);
        }

        public override object CastDeserializedData(object obj)
        {
            // JSON numbers may come back as long or double, so the value is parsed from text into
            // a double.
            return double.Parse (obj.ToString());
        }
    }
}
