/*
 * Checks email addresses in two passes: the part after "@" is converted to ASCII with IdnMapping,
 * then the whole string must match one pattern. Null or empty input, a conversion failure or a
 * regex timeout returns false.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Standalone
{
	public static class RegexUtilities
	{
		/// <summary>
		/// Set by DomainMapper during the replace and read right after it; reset at the start of
		/// each check.
		/// </summary>
		static bool invalid = false;

		public static bool IsValidEmail (string strIn)
		{
			invalid = false;
			if (String.IsNullOrEmpty (strIn))
				return false;

			// Use IdnMapping class to convert Unicode domain names.
			try {
				// Group 1 captures the first "@" and group 2 everything after it, so only the
				// domain reaches DomainMapper.
				strIn = Regex.Replace (strIn, @"(@)(.+)$", DomainMapper, RegexOptions.None, TimeSpan.FromMilliseconds (200));
			} catch (RegexMatchTimeoutException) {
				return false;
			}

			if (invalid)
				return false;

			// Return true if strIn is in valid e-mail format.
			try {
				return Regex.IsMatch (strIn,
					@"^(?("")("".+?(?<!\\)""@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))" +
					@"(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-\w]*[0-9a-z]*\.)+[a-z0-9][\-a-z0-9]{0,22}[a-z0-9]))$",
					RegexOptions.IgnoreCase, TimeSpan.FromMilliseconds (250));
			} catch (RegexMatchTimeoutException) {
				return false;
			}
		}

		static string DomainMapper (Match match)
		{
			// IdnMapping class with default property values.
			IdnMapping idn = new IdnMapping ();

			string domainName = match.Groups [2].Value;
			try {
				domainName = idn.GetAscii (domainName);
			} catch (ArgumentException) {
				invalid = true;
			}
			return match.Groups [1].Value + domainName;
		}
	}
}
