using System;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
	/// <summary>
	/// Converts a weight 
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class WeightConverter : BitfieldDataConverter
	{
		/// <SUMMARY>
		/// The weight of the machine
		/// </SUMMARY>
		[JsonProperty]
		double weight;
		
		/// <summary>
		/// Initializes the weight of the Weight Bitfield 
		/// </summary>
		public WeightConverter()
		{
			this.DataSize = 2;
			this.weight = 0;
		}
		
		/// <summary>
		/// Handles the status msg which will be from "GET_STS" command
		/// <component>DranoVo Versiion 1.3</component>
		/// <param name="rawData"> buffer of byte stream</param>
		/// <param name=""> The weight bytes from the equiptment</param>
		/// <returns>BitfieldDataConverter of this type, returns the value by calling GetConvertedObject</returns>
		/// </summary>
		public override BitfieldDataConverter HandleStsMsg(MemoryStream rawData, int size)
		{
			base.HandleStsMsg(rawData, size);
			double oldWeight = this.weight;
            // The base call has already refreshed RawData.
            weight = this.GetRawToInt();
            // Weight is in hundredths, so a raw 7050 becomes 70.5.
            weight = this.weight / 100;
			if (oldWeight != weight)
            {
                IsDirty = true;
            }
			return this;
		}
		
		/// <summary>
		/// Converts object data (double or int) to a bytes to be writen to the equiptment
		/// <component>DranoVo Versiion 1.3</component>
		/// <param name="">Either an Int or Double Object</param>
		/// <returns>MemoryStream to be writen to the equipment</returns>
		/// </summary>
		public override MemoryStream ConvertData(object obj)
		{
			double weight = 0;
			if (obj is double)
			{
				weight = (double) obj;
			}
			else if (obj is int)
			{
				weight = ((int) obj) + 0.0;
			}
			else
			{
				throw new System.ArgumentException("Invalid Type(" + obj.GetType() + ") Requires (int or double)");
			}
			// Scaled by 100, so 70.5 is written as 7050; only two bytes are sent.
			weight *= 100;
			return this.GetRawFromData((int)weight);
		}
		
		/// <summary>
		/// Accessor to the Weight value
		/// <component>DranoVo Versiion 1.3</component>
		/// <returns>The weight</returns>
		/// </summary>
		public double GetWeight()
		{
			return this.weight;
		}
		
		/// <summary>
		/// Returns a string representation of Weight..
		/// <component>DranoVo Versiion 1.3</component>
		/// <returns>a String value of the weight value</returns>
		/// </summary>
		public override string ToString()
		{
			return "WeightConverter{mWeight=" + this.weight + "}";
		}
		
		public override object GetConvertedObject()
		{
			return this.weight;
		}

		public override int CompareValues(object a, object b)
		{
			// Both arguments must be boxed doubles.
			return ((double)a).CompareTo((double)b);
		}

		public override object CastDeserializedData(object obj)
		{
			// The value is reparsed so that JSON numbers become doubles.
			return double.Parse (obj.ToString());
		}
	}
}
