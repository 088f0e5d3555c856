using System;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{	
	/// <summary>
	/// Handles a 16bit number, much like IntConvert but contains 2bytes of data
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class ShortConverter : BitfieldDataConverter
	{
		/// <SUMMARY>
		/// The data value 
		/// </SUMMARY>
		[JsonProperty]
		int data;
		
		/// <summary>
		/// Initializes data of the ShortConverter Bitfield 
		/// </summary>
		public ShortConverter ()
		{
			this.data = 0;
			this.DataSize = 2;
		}
		
		/// <summary>
		/// Handles the bytes from the status "GET_STS" command as an uint16
		/// <component>DranoVo Versiion 1.3</component>
		/// <param name="rawData"> buffer of byte stream</param>
		/// <param name=""> The TWO bytes from the equiptment</param>
		/// <returns>BitfieldDataConverter of this type, returns the value by calling GetConvertedObject</returns>
		/// </summary>
		public override BitfieldDataConverter HandleStsMsg(MemoryStream rawData, int size)
		{
			// The base call fills RawData first, and GetRawToInt then reads those two bytes.
			base.HandleStsMsg(rawData, size);
			int oldVal = this.data;
			this.data = GetRawToInt();
			// Dirty is set only on change and is never cleared in this class.
			if (this.data != oldVal)
			{
				IsDirty = true;
			}
			return this;
		}
		
		/// <summary>
		/// Converts intValue to bytes to be writen to the equipment
		/// <param int=""> Some integer value to be cast to two bytes</param>
		/// <component>DranoVo Versiion 1.3</component>
		/// <param name="">Either an Int or Double Object</param>
		/// <returns>MemoryStream to be writen to the equipment</returns>
		/// </summary>
		public override MemoryStream ConvertData(object obj)
		{
			double val = 0;
			if (obj is double)
			{
				val = (double) obj;
			}
			else if (obj is int)
			{
				val = ((int) obj) + 0.0;
			}
			else
			{
				throw new System.ArgumentException("Invalid Type(" + obj.GetType() + ") Requires (int or double)");
			}
			// No scaling is applied, so a double is truncated toward zero, 3.9 giving 3.
			return this.GetRawFromData((int)val);
		}
		
		/// <summary>
		/// Accessor to the value which is held by this Bitfield.
		/// <component>DranoVo Versiion 1.3</component>
		/// <returns>The value</returns>
		/// </summary>
		public int GetValue()
		{
			return this.data;
		}
		
		/// <summary>
		/// Returns a string representation of the data in this Bitfield.
		/// <component>DranoVo Versiion 1.3</component>
		/// <returns>a String value of the data</returns>
		/// </summary>
		public override string ToString()
		{
			return "ShortConverter{mData=" + this.data + "}";
		}
		
		public override object GetConvertedObject()
		{
			return this.data;
		}
		
		public override int CompareValues(object a, object b)
		{
			// Values must be boxed ints, matching what GetConvertedObject returns.
			return ((int)a).CompareTo((int)b);
		}

		public override object CastDeserializedData(object obj)
		{
			// The JSON reader may hand back a long, so the value is reparsed into an int.
			return Int32.Parse(obj.ToString());
		}
	}
}
