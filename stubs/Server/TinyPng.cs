// Stand-in for the outside web services (local replacement server): the small images they hand out.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace ReplacementServer
{
	/// <summary>
	/// Writes a small solid-colour PNG whose colour is derived from a key (a location, a workout id), so
	/// different requests get different images.
	/// </summary>
	public static class TinyPng
	{
		public static byte[] Make(int width, int height, string key)
		{
			uint hash = 2166136261;
			foreach (char c in key ?? "")
				hash = (hash ^ c) * 16777619;
			byte r = (byte)(hash >> 16), g = (byte)(hash >> 8), b = (byte)hash;

			var raw = new MemoryStream();
			for (int y = 0; y < height; y++)
			{
				raw.WriteByte(0); // filter: none
				for (int x = 0; x < width; x++)
				{
					raw.WriteByte(r); raw.WriteByte(g); raw.WriteByte(b);
				}
			}
			byte[] pixels = raw.ToArray();

			var png = new MemoryStream();
			png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
			var ihdr = new MemoryStream();
			WriteBE(ihdr, (uint)width);
			WriteBE(ihdr, (uint)height);
			ihdr.Write(new byte[] { 8, 2, 0, 0, 0 }, 0, 5); // 8-bit RGB
			Chunk(png, "IHDR", ihdr.ToArray());
			Chunk(png, "IDAT", Zlib(pixels));
			Chunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}

		static byte[] Zlib(byte[] data)
		{
			var ms = new MemoryStream();
			ms.WriteByte(0x78); ms.WriteByte(0x9C);
			using (var deflate = new DeflateStream(ms, CompressionMode.Compress, true))
				deflate.Write(data, 0, data.Length);
			uint a = 1, b = 0;
			foreach (byte d in data)
			{
				a = (a + d) % 65521;
				b = (b + a) % 65521;
			}
			WriteBE(ms, (b << 16) | a);
			return ms.ToArray();
		}

		static void Chunk(Stream s, string type, byte[] data)
		{
			WriteBE(s, (uint)data.Length);
			byte[] typeBytes = Encoding.ASCII.GetBytes(type);
			s.Write(typeBytes, 0, 4);
			s.Write(data, 0, data.Length);
			uint crc = 0xFFFFFFFF;
			crc = Crc(crc, typeBytes);
			crc = Crc(crc, data);
			WriteBE(s, crc ^ 0xFFFFFFFF);
		}

		static uint Crc(uint crc, byte[] data)
		{
			foreach (byte d in data)
			{
				crc ^= d;
				for (int k = 0; k < 8; k++)
					crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
			}
			return crc;
		}

		static void WriteBE(Stream s, uint v)
		{
			s.WriteByte((byte)(v >> 24)); s.WriteByte((byte)(v >> 16)); s.WriteByte((byte)(v >> 8)); s.WriteByte((byte)v);
		}
	}
}
