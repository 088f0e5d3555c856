// Stand-in for the firmware file server (local replacement server): reading Intel HEX firmware images.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ReplacementServer
{
	/// <summary>Intel HEX to the binary image it describes, and the CRC the DFU init packet carries.</summary>
	public static class IntelHex
	{
		/// <summary>The bytes from the lowest to the highest data address, gaps filled with 0xFF.</summary>
		public static byte[] ToBinary(IEnumerable<string> lines)
		{
			var data = new SortedDictionary<long, byte>();
			long upper = 0;
			foreach (string raw in lines)
			{
				string line = raw.Trim();
				if (line.Length == 0)
					continue;
				if (line[0] != ':')
					throw new FormatException("not an Intel HEX record: " + line);
				byte[] rec = new byte[(line.Length - 1) / 2];
				for (int i = 0; i < rec.Length; i++)
					rec[i] = byte.Parse(line.Substring(1 + 2 * i, 2), NumberStyles.HexNumber);
				int count = rec[0];
				int offset = (rec[1] << 8) | rec[2];
				int type = rec[3];
				byte sum = 0;
				foreach (byte b in rec) sum += b;
				if (rec.Length != count + 5 || sum != 0)
					throw new FormatException("bad record length or checksum: " + line);
				switch (type)
				{
					case 0x00:
						for (int i = 0; i < count; i++)
							data[upper + offset + i] = rec[4 + i];
						break;
					case 0x01:
						return Flatten(data);
					case 0x02:
						upper = ((rec[4] << 8) | rec[5]) << 4;
						break;
					case 0x04:
						upper = (long)((rec[4] << 8) | rec[5]) << 16;
						break;
				}
			}
			return Flatten(data);
		}

		static byte[] Flatten(SortedDictionary<long, byte> data)
		{
			if (data.Count == 0)
				return new byte[0];
			long first = -1, last = 0;
			foreach (var kv in data)
			{
				if (first < 0) first = kv.Key;
				last = kv.Key;
			}
			var image = new byte[last - first + 1];
			for (int i = 0; i < image.Length; i++) image[i] = 0xFF;
			foreach (var kv in data)
				image[kv.Key - first] = kv.Value;
			return image;
		}

		/// <summary>CRC-16-CCITT (polynomial 0x1021, start 0xFFFF), as the DFU init packet uses.</summary>
		public static ushort Crc16(byte[] data)
		{
			ushort crc = 0xFFFF;
			foreach (byte b in data)
			{
				crc = (ushort)((crc >> 8) | (crc << 8));
				crc ^= b;
				crc ^= (ushort)((crc & 0xFF) >> 4);
				crc ^= (ushort)(crc << 12);
				crc ^= (ushort)((crc & 0xFF) << 5);
			}
			return crc;
		}
	}
}
