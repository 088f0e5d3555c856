using System.Linq;

namespace xamarinvelrenia
{
	/// <summary>
	/// Local card number checks made before any payment call: the Luhn checksum and the card
	/// type from the number's leading digits. Spaces and dashes in the number are ignored.
	/// </summary>
	public static class CreditCardUtility
	{
		private static string Digits(string cardNumber)
		{
			return cardNumber == null ? "" : cardNumber.Replace(" ", "").Replace("-", "");
		}

		/// <summary>
		/// True for 12 to 19 digits whose Luhn checksum is a multiple of 10.
		/// </summary>
		public static bool IsValidNumber(string cardNumber)
		{
			var digits = Digits(cardNumber);
			if (digits.Length < 12 || digits.Length > 19 || !digits.All(char.IsDigit))
			{
				return false;
			}

			int sum = 0;
			for (int i = 0; i < digits.Length; i++)
			{
				int d = digits[digits.Length - 1 - i] - '0';
				if (i % 2 == 1)
				{
					d *= 2;
					if (d > 9) d -= 9;
				}
				sum += d;
			}
			return sum % 10 == 0;
		}

		/// <summary>
		/// The card type for the number's prefix and length, or null when none matches.
		/// </summary>
		public static CreditCardTypeType? GetCardTypeFromNumber(string cardNumber)
		{
			var n = Digits(cardNumber);
			if (n.Length == 0 || !n.All(char.IsDigit))
			{
				return null;
			}
			int len = n.Length;

			if ((StartsWithAny(n, "4903", "4905", "4911", "4936", "564182", "633110", "6333", "6759")) && (len == 16 || len == 18 || len == 19))
				return CreditCardTypeType.Switch;
			if (StartsWithAny(n, "6334", "6767") && (len == 16 || len == 18 || len == 19))
				return CreditCardTypeType.Solo;
			if (n[0] == '4' && (len == 13 || len == 16 || len == 19))
				return CreditCardTypeType.Visa;
			if (StartsWithAny(n, "34", "37") && len == 15)
				return CreditCardTypeType.Amex;
			if (len == 16 && (InRange(n, 2, 51, 55) || InRange(n, 4, 2221, 2720)))
				return CreditCardTypeType.MasterCard;
			if ((len == 16 || len == 19) && (StartsWithAny(n, "6011", "65") || InRange(n, 3, 644, 649) || InRange(n, 6, 622126, 622925)))
				return CreditCardTypeType.Discover;
			return null;
		}

		private static bool StartsWithAny(string n, params string[] prefixes)
		{
			return prefixes.Any(p => n.StartsWith(p, System.StringComparison.Ordinal));
		}

		private static bool InRange(string n, int digits, int low, int high)
		{
			if (n.Length < digits) return false;
			int prefix = int.Parse(n.Substring(0, digits));
			return prefix >= low && prefix <= high;
		}
	}
}
