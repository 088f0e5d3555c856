/*
 * Turns a food search response into a list of flat FoodDetails records, one per returned food,
 * alongside the paging counts. Each record gets null strings replaced by empty text and a
 * brand-prefixed full name. Serving size and headline nutrients are pulled out of the text
 * description by regular expressions. SortByBestMatch can then reorder the list by how closely
 * each full name matches a search string, measured by EditDistance.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;

namespace xamarinvelrenia
{
	public class FoodSearchFormatted
	{
		public List<FoodDetails> foodDetails { get; set; }
		public int max_results { get; set; }
		public int page_number { get; set; }
		public int total_results { get; set; }

		/// <summary>
		/// Copies every food in response.foods.foods.food in response order. A null at any level of
		/// that path throws before the list is complete.
		/// </summary>
		public FoodSearchFormatted (FoodSearchResponse response)
		{
			foodDetails = new List<FoodDetails> ();
			max_results = response.foods.foods.max_results;
			page_number = response.foods.foods.page_number;
			total_results = response.foods.foods.total_results;

			foreach (FoodSearchResponse.FoodsWrapper.Foods.Food f in response.foods.foods.food) {

				FoodDetails foodDetail = new FoodDetails ();
				foodDetail.brand_name = f.brand_name;
				foodDetail.food_description = f.food_description;
				foodDetail.food_id = f.food_id;
				foodDetail.food_name = f.food_name;
				foodDetail.food_type = f.food_type;
				foodDetail.food_url = f.food_url;

				if (foodDetail.brand_name == null) {
					foodDetail.brand_name = "";
				}
				if (foodDetail.food_description == null) {
					foodDetail.food_description = "";
				}
				if (foodDetail.food_id == null) {
					foodDetail.food_id = "";
				}
				if (foodDetail.food_name == null) {
					foodDetail.food_name = "";
				}
				if (foodDetail.food_type == null) {
					foodDetail.food_type = "";
				}
				if (foodDetail.food_url == null) {
					foodDetail.food_url = "";
				}

				// The brand prefixes the name only when it is nonempty, matching the detail
				// formatter's full-name rule.
				if (foodDetail.brand_name.Length > 0) {
					foodDetail.food_full_name = foodDetail.brand_name + " " + foodDetail.food_name;
				} else {
					foodDetail.food_full_name = foodDetail.food_name;
				}

				// Starts each field empty so that a description lacking a part leaves that field
				// as an empty string rather than null.
				foodDetail.serving_size = "";
				foodDetail.calories = "";
				foodDetail.fat = "";
				foodDetail.carbs = "";
				foodDetail.protein = "";
				// Splits on a pipe with a space on each side, so "Per 100g - Calories: 52kcal |
				// Fat: 0.17g" gives "Per 100g - Calories: 52kcal" and "Fat: 0.17g". An empty
				// description yields one empty part, and nothing matches it.
				var splitDesc = Regex.Split(foodDetail.food_description," \\| ");
				foreach (string desc in splitDesc) {
					Match m;
					// Each pattern is tried case-insensitively on every part, and a later match
					// overwrites an earlier one. Captures keep their units, so the first part
					// above sets serving_size to "100g" and calories to "52kcal".
					m = Regex.Match (desc, "Per (.+) -", RegexOptions.IgnoreCase);
					if (m.Success) {
						foodDetail.serving_size = m.Groups [1].Value;
					}
					m = Regex.Match (desc, "Calories: (.+)", RegexOptions.IgnoreCase);
					if (m.Success) {
						foodDetail.calories = m.Groups [1].Value;
					}
					m = Regex.Match (desc, "Fat: (.+)", RegexOptions.IgnoreCase);
					if (m.Success) {
						foodDetail.fat = m.Groups [1].Value;
					}
					m = Regex.Match (desc, "Carbs: (.+)", RegexOptions.IgnoreCase);
					if (m.Success) {
						foodDetail.carbs = m.Groups [1].Value;
					}
					m = Regex.Match (desc, "Protein: (.+)", RegexOptions.IgnoreCase);
					if (m.Success) {
						foodDetail.protein = m.Groups [1].Value;
					}
				}

				foodDetails.Add (foodDetail);
			}
		}

		/// <summary>
		/// Sorts in place with the smallest edit distance to searchedString first. The comparison
		/// is case-sensitive, and List.Sort is not stable, so foods at equal distance may change
		/// relative order.
		/// </summary>
		public void SortByBestMatch(string searchedString)
		{
			foodDetails.Sort ((a, b) => EditDistance (searchedString, a.food_full_name).CompareTo (EditDistance (searchedString, b.food_full_name)));
		}

		/// <summary>
		/// Computes the optimal string alignment distance. Insertions, deletions and substitutions
		/// each cost 1, and swapping two adjacent characters also costs 1, so "ab" to "ba" is 1 and
		/// "abc" to "ab" is 1.
		/// </summary>
		private int EditDistance(string original, string modified)
		{
			int length1 = original.Length;
			int length2 = modified.Length;

			int[,] matrix = new int[length1 + 1, length2 + 1];

			// if one string is empty, then all the characters need to be inserted
			// i.e., the cost is equal to the length of the string
			for (int i = 0; i <= length1; matrix[i, 0] = i++);
			for (int j = 0; j <= length2; matrix[0, j] = j++);

			// now iterate through the [i,j] matrix updating the cost
			// matrix[i, j] - min(up + 1, left + 1, diag + subCost);
			// where subCost is 0 for a match and 1 for a mismatch
			for (int i = 1; i <= length1; i++) {
				for (int j = 1; j <= length2; j++) {
					int cost = (modified[j - 1] == original[i - 1]) ? 0 : 1;

					int[] possibilities = {matrix[i - 1, j] + 1, matrix[i, j - 1] + 1, matrix[i - 1, j - 1] + cost};


					matrix[i, j] = possibilities.Min ();

					//http://en.wikipedia.org/wiki/Damerau%E2%80%93Levenshtein_distance
					if (i > 1 && j > 1 && original[i - 1] == modified[j - 2] && original[i - 2] == modified[j - 1])
					{
						// A swap of adjacent characters is scored from the cell two steps back
						// diagonally. The cost there is 1 whenever the swapped pair differs, so a
						// transposition counts as one edit.
						matrix[i, j] = Math.Min(matrix[i, j], matrix[i - 2, j - 2] + cost);
					}
				}
			}

			// the last character is with coordinates [length1, length2]
			return matrix[length1, length2];
		}

		/// <summary>
		/// A search-result record whose nutrient fields hold the matched description text,
		/// including units, rather than numbers.
		/// </summary>
		public class FoodDetails {
			public string serving_size { get; set; }
			public string calories { get; set; }
			public string fat { get; set; }
			public string carbs { get; set; }
			public string protein { get; set; }
			public string brand_name { get; set; }
			public string food_description { get; set; }
			public string food_id { get; set; }
			public string food_name { get; set; }
			public string food_type { get; set; }
			public string food_url { get; set; }
			public string food_full_name { get; set; }
			public List<string> split_food_description { get; set; }
		}
	}
}
