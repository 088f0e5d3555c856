// Stand-in for the Google Maps web APIs (local replacement server): the encoded polyline format they use.
using System;
using System.Collections.Generic;
using System.Text;

namespace ReplacementServer
{
	/// <summary>Encodes and decodes the polyline format: deltas of coordinates scaled by 1e5 in 5-bit chunks.</summary>
	public static class Polyline
	{
		public static string Encode(IEnumerable<double[]> latLngs)
		{
			var sb = new StringBuilder();
			long lastLat = 0, lastLng = 0;
			foreach (var p in latLngs)
			{
				long lat = (long)Math.Round(p[0] * 1e5);
				long lng = (long)Math.Round(p[1] * 1e5);
				Write(sb, lat - lastLat);
				Write(sb, lng - lastLng);
				lastLat = lat;
				lastLng = lng;
			}
			return sb.ToString();
		}

		static void Write(StringBuilder sb, long value)
		{
			long v = value < 0 ? ~(value << 1) : value << 1;
			while (v >= 0x20)
			{
				sb.Append((char)((0x20 | (v & 0x1f)) + 63));
				v >>= 5;
			}
			sb.Append((char)(v + 63));
		}

		public static List<double[]> Decode(string encoded)
		{
			var result = new List<double[]>();
			int index = 0;
			long lat = 0, lng = 0;
			while (index < encoded.Length)
			{
				lat += Read(encoded, ref index);
				lng += Read(encoded, ref index);
				result.Add(new[] { lat / 1e5, lng / 1e5 });
			}
			return result;
		}

		static long Read(string s, ref int index)
		{
			long result = 0;
			int shift = 0, b;
			do
			{
				b = s[index++] - 63;
				result |= (long)(b & 0x1f) << shift;
				shift += 5;
			} while (b >= 0x20 && index < s.Length);
			return (result & 1) != 0 ? ~(result >> 1) : result >> 1;
		}
	}
}
