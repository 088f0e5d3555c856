/*
 * Supplies a fixed list of country code and display-name pairs, built fresh on each call to
 * SupportedCountries. A country is just these two settable strings, with no validation of either
 * value.
 */
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class FenrevioCountry
	{
		public string Code { get; set; }
		public string Name { get; set; }

		/// <summary>
		/// Stores both values as given, so null or empty strings are accepted.
		/// </summary>
		public FenrevioCountry(string code, string name){
			Code = code;
			Name = name;
		}

		/// <summary>
		/// Returns a new list on each call, so callers may sort or change it without affecting
		/// later calls. The first two entries come first regardless of name. The remaining 39 run
		/// alphabetically by display name, so the list is not in code order.
		/// </summary>
		public static List<FenrevioCountry> SupportedCountries() {
			List<FenrevioCountry> countries = new List<FenrevioCountry> ();
			// These two codes have three letters while every later code has two, so code lengths
			// differ and any lookup by code must match these exact strings.
			countries.Add (new FenrevioCountry ("USA", "United States"));
			countries.Add (new FenrevioCountry ("CAN", "Canada"));
			countries.Add (new FenrevioCountry ("AR", "Argentina"));
			countries.Add (new FenrevioCountry ("AU", "Australia"));
			countries.Add (new FenrevioCountry ("AT", "Austria"));
			countries.Add (new FenrevioCountry ("BE", "Belgium"));
			countries.Add (new FenrevioCountry ("BR", "Brazil"));
			countries.Add (new FenrevioCountry ("CL", "Chile"));
			countries.Add (new FenrevioCountry ("CN", "China"));
			countries.Add (new FenrevioCountry ("CO", "Colombia"));
			countries.Add (new FenrevioCountry ("CZ", "Czech Republic"));
			countries.Add (new FenrevioCountry ("DK", "Denmark"));
			countries.Add (new FenrevioCountry ("FI", "Finland"));
			countries.Add (new FenrevioCountry ("FR", "France"));
			countries.Add (new FenrevioCountry ("DE", "Germany"));
			countries.Add (new FenrevioCountry ("HK", "Hong Kong"));
			countries.Add (new FenrevioCountry ("HU", "Hungary"));
			countries.Add (new FenrevioCountry ("IN", "India"));
			countries.Add (new FenrevioCountry ("ID", "Indonesia"));
			countries.Add (new FenrevioCountry ("IE", "Ireland"));
			countries.Add (new FenrevioCountry ("IT", "Italy"));
			countries.Add (new FenrevioCountry ("JP", "Japan"));
			countries.Add (new FenrevioCountry ("MY", "Malaysia"));
			countries.Add (new FenrevioCountry ("MX", "Mexico"));
			countries.Add (new FenrevioCountry ("NL", "Netherlands"));
			countries.Add (new FenrevioCountry ("NZ", "New Zealand"));
			countries.Add (new FenrevioCountry ("NO", "Norway"));
			countries.Add (new FenrevioCountry ("PE", "Peru"));
			countries.Add (new FenrevioCountry ("PH", "Philippines"));
			countries.Add (new FenrevioCountry ("PL", "Poland"));
			countries.Add (new FenrevioCountry ("PT", "Portugal"));
			countries.Add (new FenrevioCountry ("SG", "Singapore"));
			countries.Add (new FenrevioCountry ("ZA", "South Africa"));
			countries.Add (new FenrevioCountry ("KR", "South Korea"));
			countries.Add (new FenrevioCountry ("ES", "Spain"));
			countries.Add (new FenrevioCountry ("SE", "Sweden"));
			countries.Add (new FenrevioCountry ("CH", "Switzerland"));
			countries.Add (new FenrevioCountry ("TW", "Taiwan"));
			countries.Add (new FenrevioCountry ("TH", "Thailand"));
			countries.Add (new FenrevioCountry ("TR", "Turkey"));
			countries.Add (new FenrevioCountry ("UA", "Ukraine"));
			countries.Add (new FenrevioCountry ("GB", "United Kingdom"));
			return countries;
		}
	}
}
