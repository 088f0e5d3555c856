using System;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
	/// <summary>
	/// Converts a resistance  
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class ResistanceConverter : BitfieldDataConverter
	{
		/// <SUMMARY>
		/// The resistance of the equipment
		/// </SUMMARY>
		[JsonProperty]
		double resistance;
		
		/// <summary>
		/// Initializes the resistance of the Resistance Bitfield 
		/// </summary>
		public ResistanceConverter()
		{
			this.DataSize = 2;
			this.resistance = 0;
		}
		
		/// <summary>
		/// Handles the status msg which will be from "GET_STS" command
		/// <component>DranoVo Versiion 1.3</component>
		/// <param name="rawData"> buffer of byte stream</param>
		/// <param name=""> The resistance bytes from the equiptment</param>
		/// <returns>BitfieldDataConverter of this type, returns the value by calling GetConvertedObject</returns>
		/// </summary>
		public override BitfieldDataConverter HandleStsMsg(MemoryStream rawData, int size)
		{
			// The base call fills RawData from the stream, so it must run before GetRawToInt reads
			// it.
			base.HandleStsMsg(rawData, size);
			double oldRes = resistance;
            resistance = this.GetRawToInt();
			// The device sends resistance scaled by 10000, so a raw 2500 becomes 0.25.
			resistance = ((double)resistance) / 10000;
            // IsDirty is only ever set here, never cleared, so a caller must reset it after acting
            // on a change.
            if (resistance != oldRes)
            {
                IsDirty = true;
            }
			return this;
		}
		
		/// <summary>
		/// Converts object data (double or int) to a bytes to be writen to the equiptment
		/// <typeparam name="">double is in percent </typeparam>
		/// <component>DranoVo Versiion 1.3</component>
		/// <param name="">Either an Int or Double Object</param>
		/// <returns>MemoryStream to be writen to the equipment</returns>
		/// </summary>
		public override MemoryStream ConvertData(object obj)
		{
			double res = 0;
			if (obj is double)
			{
				res = (double) obj;
			}
			else if (obj is int)
			{
				res = ((int) obj) + 0.0;
			}
			else
			{
				// A null argument fails here on GetType with a NullReferenceException rather than
				// this ArgumentException.
				throw new System.ArgumentException("Invalid Type(" + obj.GetType() + ") Requires (int or double)");
			}
			// Scaled back up by 10000 before the cast, so 0.25 is sent as 2500; the cast truncates
			// any finer fraction.
			res *= 10000;
			return this.GetRawFromData((int)res);
		}
		
		/// <summary>
		/// Accessor to the Resistance value
		/// <typeparam="">In percent</typeparam>
		/// <component>DranoVo Versiion 1.3</component>
		/// <returns>The resistance</returns>
		/// </summary>
		public double GetResistance()
		{
			return this.resistance;
		}
		
		/// <summary>
		/// Returns a string representation of resistance..
		/// <component>DranoVo Versiion 1.3</component>
		/// <returns>a String value of the resistance value</returns>
		/// </summary>
		public override string ToString()
		{
			return "ResistanceConverter{mResistance=" + this.resistance + "}";
		}
		
		public override object GetConvertedObject()
		{
			return this.resistance;
		}

		public override int CompareValues(object a, object b)
		{
			// Both values must be boxed doubles; a boxed int throws InvalidCastException.
			return  ((double)a).CompareTo((double)b);
		}

		public override object CastDeserializedData(object obj)
		{
			// Parsing through ToString accepts whatever JSON handed back, such as a long or a
			// string.
			return double.Parse(obj.ToString());
		}
	}
}
