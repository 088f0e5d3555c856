/*
 * Thin wrappers over Convert's Base64 methods that use UTF-8 whenever text becomes bytes, plus a
 * GetBytes string extension that GetSignature uses to sign URLs.
 */
using System;
using System.Text;
using System.IO.Compression;

namespace Standalone
{
	public static class Base64
	{
		public static string Encode (string plainText)
		{
			var plainTextBytes = Encoding.UTF8.GetBytes (plainText);
			return Convert.ToBase64String (plainTextBytes);
		}

		/// <summary>
		/// Convert.FromBase64String throws FormatException when the input is not valid Base64;
		/// DecodeBytes behaves the same.
		/// </summary>
		public static string Decode (string base64EncodedData)
		{
			var base64EncodedBytes = Convert.FromBase64String (base64EncodedData);
			return Encoding.UTF8.GetString (base64EncodedBytes);
		}

		public static byte[] DecodeBytes (string base64EncodedData)
		{
			return Convert.FromBase64String (base64EncodedData);
		}

		public static string Encode (byte[] data)
		{
			return Convert.ToBase64String (data);
		}
	}

	public static class StringExtension
	{
		public static byte[] GetBytes (this string text)
		{
			return Encoding.UTF8.GetBytes (text);
		}
	}
}
