using System;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
	/// <summary>
	/// Converts a speed interval bitfield  
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class IntervalSpeedConverter : BitfieldDataConverter
	{
		[JsonProperty]
		Interval speedInterval;
		
		/// <summary>
		/// Initializes the speed interval of the Interval Speed Bitfield 
		/// </summary>
		public IntervalSpeedConverter()
		{
			// Four bytes hold two little-endian 16-bit values, recovery first and then work.
			this.DataSize = 4;
			this.speedInterval = new Interval();
		}
		
		/// <summary>
		/// Handles the status msg which will be from "GET_STS" command
		/// <component>DranoVo Versiion 1.3</component>
		/// <param name="rawData"> buffer of byte stream</param>
		/// <param name=""> The speed interval bytes from the equiptment. Four Bytes</param>
		/// <returns>BitfieldDataConverter of this type, returns the value by calling GetConvertedObject</returns>
		/// </summary>
		public override BitfieldDataConverter HandleStsMsg(MemoryStream rawData, int size)
		{
			base.HandleStsMsg(rawData, size);
			// RawData must hold at least four bytes after the base call or ToUInt16 throws.
			this.speedInterval.Recovery = BitConverter.ToUInt16(this.RawData, 0);
			this.speedInterval.Work = BitConverter.ToUInt16(this.RawData, 2);
			// Both halves are sent in hundredths, so a raw 350 becomes 3.5.
			this.speedInterval.Recovery = this.speedInterval.Recovery / 100.0;
			this.speedInterval.Work = this.speedInterval.Work / 100.0;
			// Unlike the other converters, IsDirty is never set here, and the same Interval
			// instance is overwritten on each status.
			return this;
		}
		
		/// <summary>
		/// Converts an Interval (or subclass) to bytes to be writen to the equiptment
		/// <component>DranoVo Versiion 1.3</component>
		/// <param name="">An Interval Object</param>
		/// <returns>MemoryStream to be writen to the equipment</returns>
		/// </summary>
		public override MemoryStream ConvertData(object obj)
		{
			MemoryStream ms = new MemoryStream();
			Interval speed;
			if (obj is Interval)
			{
				speed = new Interval { Recovery = ((Interval) obj).Recovery, Work = ((Interval) obj).Work };
			}
			else
			{
				throw new System.ArgumentException("Invalid Type(" + obj.GetType() + ") Requires (int or double)");
			}
			// This scales a copy, so the caller's Interval is left as it was.
			speed.Recovery = speed.Recovery * 100.0;
			speed.Work = speed.Work * 100.0;
			// Only the low two bytes of the little-endian int are written, so values above 655.35
			// wrap.
			ms.Write(BitConverter.GetBytes((int)speed.Recovery), 0, 2);//The MSB does not count
			ms.Write(BitConverter.GetBytes((int)speed.Work), 0, 2);//The MSB does not count

			return ms;
		}
		
		/// <summary>
		/// Returns a string representation of speed interval
		/// <component>DranoVo Versiion 1.3</component>
		/// <returns>a String value of the speed interval</returns>
		/// </summary>
		public override string ToString()
		{
			return "IntervalSpeedConverter{Recovery=" + speedInterval.Recovery + ", Work=" + speedInterval.Work + "}";
		}
		
		public override object GetConvertedObject()
		{
			return this.speedInterval;
		}

		public override int CompareValues(object a, object b)
		{
			Interval aInterval = (Interval) a;
			Interval bInterval = (Interval) b;

			// Intervals are ordered by the sum of recovery and work, so different pairs with equal
			// sums compare as equal.
			double sumA = aInterval.Recovery + aInterval.Work;
			double sumB = bInterval.Recovery + bInterval.Work;

			return sumA.CompareTo(sumB);
		}

		public override object CastDeserializedData(object obj)
		{
			// The JSON reader hands back a JObject, which is read back into the value type.
			Newtonsoft.Json.Linq.JObject json = obj as Newtonsoft.Json.Linq.JObject;
			return json != null ? json.ToObject<Interval>() : obj;
		}
	}
}
