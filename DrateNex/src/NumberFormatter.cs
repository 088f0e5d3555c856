/*
 * Turns metric values into display strings by format kind: clock time, whole number, fixed
 * decimals, or decimals with a percent sign. Format is a closed set of four instances built in a
 * static constructor, each holding its decimal places and the placeholder text shown when there is
 * no value. FormatValue picks a formatter by comparing against those instances.
 */
using System;

using Java.Text;
using Java.Util;
using System.Collections.Generic;

namespace DrateNex {
	/**
	 * Responsible for how the different metrics are represented, time, integer, decimal, etc.
	 */
	public static class NumberFormatter {
		/// <summary>
		/// Compares by reference against the four static instances, and any other value returns
		/// null. Time and Integer cast the double to int, which drops the fraction: 59.9 becomes
		/// 59.
		/// </summary>
		public static string FormatValue(Format format, double value) {
			if (format == Format.Time)
				return FormatTimeSeconds((int)value);
			if (format == Format.Integer)
				return FormatInteger((int)value);
			if (format == Format.Decimal)
				return FormatDecimal(value, format.DecimalPlaces);
			if (format == Format.DecimalPercent)
				return FormatDecimal(value, format.DecimalPlaces) + "%";
			return null;
		}

		public static string FormatInteger(int value) {
			string formattedValue = "";
			FormatInteger(value, ref formattedValue);
			return formattedValue;
		}
		private static void FormatInteger(int value, ref string formattedValue) {
			formattedValue = value.ToString();
		}

		public static string FormatDecimal(double value, int decimalPlaces) {
			string formattedValue = "";
			FormatDecimal(value, decimalPlaces, ref formattedValue);
			return formattedValue;
		}
		private static void FormatDecimal(double value, int decimalPlaces, ref string formattedValue) {
			// Builds a pattern with one zero per place: 2 places gives "0.00", so 3.14159 formats
			// as "3.14"; the English symbols keep the separator a dot in every locale.
			string format = "0." + new String('\0', decimalPlaces).Replace("\0", "0");
			formattedValue = new DecimalFormat(format, DecimalFormatSymbols.GetInstance(Locale.English)).Format(value);
		}

		public static string FormatTimeSeconds(int elapsedSeconds) {
			long elapsedHours = 0;
			long elapsedMinutes = 0;
			long elapsedSecs = 0;

			// Splits the value into hours, minutes and seconds: 3725 gives 1 h with 125 left, then
			// 2 min with 5 left, formatted as "1:02:05".
			if (elapsedSeconds >= 3600) {
				elapsedHours = (int)elapsedSeconds / 3600;
				elapsedSeconds -= (int)elapsedHours * 3600;
			}
			if (elapsedSeconds >= 60) {
				elapsedMinutes = (int)elapsedSeconds / 60;
				elapsedSeconds -= (int)elapsedMinutes * 60;
			}
			elapsedSecs = elapsedSeconds;

			// Without hours, minutes under 10 get no leading zero: 545 gives "9:05", while 725
			// gives "12:05".
			return elapsedHours > 0 ? 
				String.Format("{0}:{1:00}:{2:00}", elapsedHours, elapsedMinutes, elapsedSecs) :
				elapsedMinutes < 10 ? 
				String.Format("{0}:{1:00}", elapsedMinutes, elapsedSecs) :
				String.Format("{0:00}:{1:00}", elapsedMinutes, elapsedSecs);
		}

		public sealed class Format {
			public static readonly Format Time;
			public static readonly Format Integer;
			public static readonly Format Decimal;
			public static readonly Format DecimalPercent;
			static List<Format> _formats;

			int _decimalPlaces;
			string _blankValue;

			/// <summary>
			/// Instances are added in index order, so From(0) is Time, 1 is Integer, 2 is Decimal
			/// and 3 is DecimalPercent; an index outside 0–3 throws from the list indexer.
			/// </summary>
			static Format() {
				_formats = new List<Format>();
				Time = new Format("--:--", 0);
				_formats.Add(Time);
				Integer = new Format("-", 0);
				_formats.Add(Integer);
				Decimal = new Format("-:--", 2);
				_formats.Add(Decimal);
				DecimalPercent = new Format("-.- %", 1);
				_formats.Add(DecimalPercent);
			}

			public int DecimalPlaces { 
				get { return _decimalPlaces; }
			}

			public string BlankValue { 
				get { return _blankValue; }
			}

			private Format(string blankValue, int decimalPlaces) {
				_decimalPlaces = decimalPlaces;
				_blankValue = blankValue;
			}

			public static Format From(int index) {
				return _formats[index];
			}
		}
	}
}
