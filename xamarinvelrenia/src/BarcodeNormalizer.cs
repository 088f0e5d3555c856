/*
 * Converts retail barcode strings into 13-digit GTIN form. Each format method checks the length
 * and that every character is an ASCII digit, then pads or expands the input. normalizeBarcode
 * chooses the format from the length alone. UPC-E input is expanded into a 12-digit body, and a
 * check digit computed here is appended rather than taken from the input. A rejected input returns
 * false with an empty output string.
 */
using System;

namespace xamarinvelrenia
{
	public static class BarcodeNormalizer
	{
		/// <summary>
		/// Only the ASCII characters 0 to 9 pass, so other Unicode digits fail. An empty string
		/// passes, which is why every caller also checks the length.
		/// </summary>
		private static bool onlyContainsDigits(string str)
		{
	        foreach (char character in str)
			{
	            if (character < '0' || character > '9')
	                return false;
	        }
	        return true;
	    }
		/// <summary>
		/// Pads with five leading zeros and keeps the existing check digit, so 12345670 becomes
		/// 0000012345670. A null input throws at the Length access.
		/// </summary>
		public static bool ean_8ToGTIN_13(string inputBarcode, out string outputBarcode) {
		
			if (inputBarcode.Length == 8 && onlyContainsDigits(inputBarcode))
			{
				outputBarcode = "00000" + inputBarcode;
				return true;
			}
			
			outputBarcode = "";
			return false;
		}
		
		public static bool ean_13ToGTIN_13(string inputBarcode, out string outputBarcode)
		{
			if (inputBarcode.Length == 13 && onlyContainsDigits(inputBarcode))
			{
				outputBarcode = inputBarcode;
				return true;
			}
			
			outputBarcode = "";
			return false;
		}
		
		public static bool upc_aToGTIN_13(string inputBarcode, out string outputBarcode)
		{
			if (inputBarcode.Length == 12 && onlyContainsDigits(inputBarcode))
			{
				outputBarcode = "0" + inputBarcode;
				return true;
			}
			
			outputBarcode = "";
			return false;
		}
		
		/// <summary>
		/// Reads six digits from startingIndex. With 8 digits the first one is skipped, and with 7
		/// or 8 digits the trailing digit is never read.
		/// </summary>
		public static bool upc_eToGTIN_13(string inputBarcode, out string outputBarcode)
		{
			if ((inputBarcode.Length >= 6 && inputBarcode.Length <= 8) && onlyContainsDigits(inputBarcode))
			{
				int startingIndex = 0;
				if (inputBarcode.Length == 8)
				{
					startingIndex = 1;
				}
				
				String d1 = inputBarcode.Substring(startingIndex+0, 1);
				String d2 = inputBarcode.Substring(startingIndex+1, 1);
				String d3 = inputBarcode.Substring(startingIndex+2, 1);
				String d4 = inputBarcode.Substring(startingIndex+3, 1);
				String d5 = inputBarcode.Substring(startingIndex+4, 1);
				String d6 = inputBarcode.Substring(startingIndex+5, 1);
				
				String mfr = "";
				String item = "";
				
				// The sixth digit decides how the other five split into the 5-digit manufacturer
				// and item parts. For 654321 (d6 = 1) mfr is 65100 and item is 00432; for 123453
				// mfr is 12300 and item is 00045.
				switch (d6)
				{
				case "0":
					mfr  = d1 + d2 + d6 + "00";
					item = "00" + d3 + d4 + d5;
					break;
				case "1":
					mfr  = d1 + d2 + d6 + "00";
					item = "00" + d3 + d4 + d5;
					break;
				case "2":
					mfr  = d1 + d2 + d6 + "00";
					item = "00" + d3 + d4 + d5;
					break;
				case "3":
					mfr  = d1 + d2 + d3 + "00";
					item = "000" + d4 + d5;
					break;
				case "4":
					mfr  = d1 + d2 + d3 + d4 + "0";
					item = "0000" + d5;
					break;
				default:
					mfr  = d1 + d2 + d3 + d4 + d5;
					item = "0000" + d6;
					break;
				}
				
				outputBarcode = "00" + mfr + item;
				
				// Weights 9 and 7 equal -1 and -3 modulo 10, so sum % 10 is the usual (10 - S %
				// 10) % 10 check digit with weights 1 and 3. Index 0 is skipped because it is
				// always zero. For 006510000432 the sum is 167, so the check digit is 7.
				int sum = 0;
				for (int i=1; i<12; i++)
				{
					int digit = 0;
					int.TryParse(outputBarcode.Substring(i, 1), out digit);
					
					if (i % 2 == 0)
					{
						sum += digit * 9;
					}
					else
					{
						sum += digit * 7;
					}
				}
				
				// Adding 0x30 turns the value 0 to 9 into its ASCII digit character.
				sum = (sum%10) + 0x30;
				outputBarcode = outputBarcode + new string((char)sum, 1);
				
				return true;
			}
			
			outputBarcode = "";
			return false;
		}
		
		/// <summary>
		/// 13 digits pass through and 12 digits get a leading zero. Lengths 6 to 8 are expanded as
		/// UPC-E, and every other length returns false. The expansion and check-digit steps
		/// duplicate upc_eToGTIN_13, so the two must be changed together.
		/// </summary>
		public static bool normalizeBarcode(string inputBarcode, out string outputBarcode)
		{
			// Set first so that every false return leaves an empty string.
			outputBarcode = "";
			
			ulong temp;
			// ulong.TryParse rejects empty input, and the digit check rejects signs and spaces. Together with the length limit
			// this leaves only digit strings of at most 13 characters.
			if (inputBarcode.Length > 13 || !ulong.TryParse(inputBarcode, out temp) || !onlyContainsDigits(inputBarcode))
			{
				return false;
			}
			
			string strippedBarcode = ""; // may exclude the last digit, depending on input barcode.
			
			if (inputBarcode.Length == 13) // already 13 digits; the last digit is kept as the check digit.
			{
				outputBarcode = inputBarcode; // nothing to do.
				return true;
			}
			else if (inputBarcode.Length == 12) // UPC A - add leading zero.
			{
				outputBarcode = "0" + inputBarcode;
				return true;
			}
			
			else if (inputBarcode.Length == 8) // UPC E with guard digits.
			{
				strippedBarcode = inputBarcode.Substring(1, 6);
			}
			else if (inputBarcode.Length == 7) // UPC E without parity check digit.
			{
				strippedBarcode = inputBarcode.Substring(0, 6);
			}
			else if (inputBarcode.Length == 6) // UPC E without prefix or parity check digit.
			{
				strippedBarcode = inputBarcode;
			}
			else
			{
				return false; // doesn't match any of our requirements.
			}
			
			String d1 = strippedBarcode.Substring(0, 1);
			String d2 = strippedBarcode.Substring(1, 1);
			String d3 = strippedBarcode.Substring(2, 1);
			String d4 = strippedBarcode.Substring(3, 1);
			String d5 = strippedBarcode.Substring(4, 1);
			String d6 = strippedBarcode.Substring(5, 1);
			
			String mfr = "";
			String item = "";
			
			switch (d6)
			{
			case "0":
				mfr  = d1 + d2 + d6 + "00";
				item = "00" + d3 + d4 + d5;
				break;
			case "1":
				mfr  = d1 + d2 + d6 + "00";
				item = "00" + d3 + d4 + d5;
				break;
			case "2":
				mfr  = d1 + d2 + d6 + "00";
				item = "00" + d3 + d4 + d5;
				break;
			case "3":
				mfr  = d1 + d2 + d3 + "00";
				item = "000" + d4 + d5;
				break;
			case "4":
				mfr  = d1 + d2 + d3 + d4 + "0";
				item = "0000" + d5;
				break;
			default:
				mfr  = d1 + d2 + d3 + d4 + d5;
				item = "0000" + d6;
				break;
			}
			
			strippedBarcode = "00" + mfr + item;
			
			int sum = 0;
			for (int i=1; i<12; i++)
			{
				int digit = 0;
				int.TryParse(strippedBarcode.Substring(i, 1), out digit);
				
				if (i % 2 == 0)
				{
					sum += digit * 9;
				}
				else
				{
					sum += digit * 7;
				}
			}
			
			sum = (sum%10) + 0x30;
			outputBarcode = strippedBarcode + new string((char)sum, 1);
			
			return true;
		}
	}
}
