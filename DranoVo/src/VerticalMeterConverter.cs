using System;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
	/// <summary>
	/// Converts a vertically climbed value (in meters) encoded as a 4 byte int.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class VerticalMeterConverter : BitfieldDataConverter
	{
		/// <SUMMARY>
		/// The vertical meters climbed
		/// </SUMMARY>
		[JsonProperty]
		double meters;
		
		/// <summary>
		/// Initializes the meters of the Vertical Meter Bitfield 
		/// </summary>
		public VerticalMeterConverter()
		{
			this.meters = 0;
            // Four bytes are read, which gives room for larger totals than the two-byte
            // converters.
            this.DataSize = 4;
		}
		
		/// <summary>
		/// Handles the status msg which will be from "GET_STS" command
		/// <component>DranoVo Versiion 1.3</component>
		/// <param name="rawData"> buffer of byte stream</param>
		/// <param name=""> The vertical meter bytes from the equiptment</param>
		/// <returns>BitfieldDataConverter of this type, returns the value by calling GetConvertedObject</returns>
		/// </summary>
		public override BitfieldDataConverter HandleStsMsg(MemoryStream rawData, int size)
		{
			base.HandleStsMsg(rawData, size);
			double oldMeters = this.meters;
			int rawVal = this.GetRawToInt();
			// The raw value is in ten-thousandths of a metre, so 35000 becomes 3.5.
			this.meters = ((double) rawVal / 10000);
			// IsDirty is raised only on an actual change.
			if (this.meters != oldMeters)
			{
				IsDirty = true;
			}
			return this;
		}
		
		/// <summary>
		/// Converts object data (double or int) to a bytes to be writen to the equiptment
		/// <typeparam name="">double, 3.50 m is 3.50</typeparam>
		/// <component>DranoVo Versiion 1.3</component>
		/// <param name="">Either an Int or Double Object</param>
		/// <returns>MemoryStream to be writen to the equipment</returns>
		/// </summary>
		public override MemoryStream ConvertData(object obj)
		{
			double met = 0;
			if (obj is double)
			{
				met = (double) obj;
			}
			else if (obj is int)
			{
				met = ((int) obj) + 0.0;
			}
			else
			{
				throw new System.ArgumentException("Invalid Type(" + obj.GetType() + ") Requires (int or double)");
			}
			// 3.5 m is sent as 35000; the cast truncates and overflows past int range.
			met *= 10000;
			return this.GetRawFromData((int)met);
		}
		
		/// <summary>
		/// Accessor to the Vertical Meters value
		/// <typeparam="">In meters</typeparam>
		/// <component>DranoVo Versiion 1.3</component>
		/// <returns>The vertical meters</returns>
		/// </summary>
		public double GetVerticalMeters()
		{
			return this.meters;
		}
		
		/// <summary>
		/// Returns a string representation of the meter climbed.
		/// <component>DranoVo Versiion 1.3</component>
		/// <returns>a String value of the vertical meters climb</returns>
		/// </summary>
		public override string ToString()
		{
			return "VerticalMeterConverter{mData=" + this.meters + "}";
		}
		
		public override object GetConvertedObject()
		{
			return this.meters;
		}
		
		public override int CompareValues(object a, object b)
		{
			// Only boxed doubles are accepted here.
			return ((double)a).CompareTo((double)b);
		}

		public override object CastDeserializedData(object obj)
		{
			// The deserialized value is reparsed so that any numeric JSON type becomes a double.
			return double.Parse (obj.ToString());
		}
	}
}
