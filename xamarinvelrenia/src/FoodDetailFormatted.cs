/*
 * Turns a food detail response into display data: identity strings with nulls replaced by empty
 * text, a brand-prefixed full name, and a table of per-unit nutrient values keyed by measurement
 * description. Either constructor fills the table through parseServing, keeping the first serving
 * seen for each description. Callers then list the keys with getServingTypes, map a serving id
 * back to its key with GetServingTypeForId, and pass a key plus a serving count to getDetailsFor
 * to get rounded label values as strings. The table is only written during construction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace xamarinvelrenia
{
	public class FoodDetailFormatted
	{
		/// <summary>
		/// Maps a measurement description to its PerServing. Keys are never null or empty because
		/// the constructors skip such servings, and Hashtable iteration order is unspecified.
		/// </summary>
		private Hashtable servingMeasurements;

		private const double ML_PER_FLUID_OUNCE = 29.5735297;
		private const double ML_PER_CUP = 236.5882375;
		private const double GRAMS_PER_OZ = 29.5735297;

		public string food_id { get; set; }
		public string food_name { get; set; }
		public string food_type { get; set; }
		public string food_url { get; set; }
		public string brand_name { get; set; }
		public string full_name { get; set; }
		public string image_url { get; set; }

		/// <summary>
		/// Reads every field through response.food.food, so a null at any level of that path, or a
		/// null servings list, throws NullReferenceException before the object is fully built.
		/// </summary>
		public FoodDetailFormatted(FoodDetailResponse response) {
			if (response.food.food.food_id != null) {
				food_id = response.food.food.food_id;
			} else {
				food_id = "";
			}
			if (response.food.food.food_name != null) {
				food_name = response.food.food.food_name;
			} else {
				food_name = "";
			}
			if (response.food.food.brand_name != null) {
				brand_name = response.food.food.brand_name;
			} else {
				brand_name = "";
			}
			if (response.food.food.food_type != null) {
				food_type = response.food.food.food_type;
			} else {
				food_type = "";
			}
			if (response.food.food.food_url != null) {
				food_url = response.food.food.food_url;
			} else {
				food_url = "";
			}

			// The brand precedes the name only when it is nonempty: brand "Brand" and name "Oats"
			// give "Brand Oats", while an empty brand leaves just "Oats".
			if (brand_name != null && brand_name.Length > 0) {
				full_name = brand_name + " " + food_name;
			} else {
				full_name = food_name;
			}

			// With no image object, image_url stays null rather than empty, unlike the other
			// strings.
			if (response.food.food.img != null) {
				image_url = response.food.food.img.full;
			}

			servingMeasurements = new Hashtable();

			// The Contains check works because parseServing inserts each serving before the next
			// one is examined. A later serving with an already-seen description is therefore
			// dropped, and the first one wins.
			foreach (FoodDetailResponse.FoodWrapper.Food.ServingWrapper.Serving serving in response.food.food.servings.serving) {
				if (serving.measurement_description != null && serving.measurement_description.Length > 0 && !servingMeasurements.Contains(serving.measurement_description)) {
					parseServing (serving);
				}
			}
		}

		/// <summary>
		/// Follows the same steps as the response constructor but starts from an already unwrapped
		/// food object, so the two must be kept in step if either changes.
		/// </summary>
		public FoodDetailFormatted(FoodDetailResponse.FoodWrapper.Food food) {
			if (food.food_id != null) {
				food_id = food.food_id;
			} else {
				food_id = "";
			}
			if (food.food_name != null) {
				food_name = food.food_name;
			} else {
				food_name = "";
			}
			if (food.brand_name != null) {
				brand_name = food.brand_name;
			} else {
				brand_name = "";
			}
			if (food.food_type != null) {
				food_type = food.food_type;
			} else {
				food_type = "";
			}
			if (food.food_url != null) {
				food_url = food.food_url;
			} else {
				food_url = "";
			}

			if (brand_name != null && brand_name.Length > 0) {
				full_name = brand_name + " " + food_name;
			} else {
				full_name = food_name;
			}

			if (food.img != null) {
				image_url = food.img.full;
			}

			servingMeasurements = new Hashtable();

			foreach (FoodDetailResponse.FoodWrapper.Food.ServingWrapper.Serving serving in food.servings.serving) {
				if (serving.measurement_description != null && serving.measurement_description.Length > 0 && !servingMeasurements.Contains(serving.measurement_description)) {
					parseServing (serving);
				}
			}
		}

		private void parseServing(FoodDetailResponse.FoodWrapper.Food.ServingWrapper.Serving details) {
			double unitsFactor = 1;

			PerServing serving = new PerServing ();
			try {
				serving.metric_serving_amount = Convert.ToDouble(details.metric_serving_amount, CultureInfo.InvariantCulture);
			} catch(FormatException) {
				serving.metric_serving_amount = 0.0;
			}
			try {
				serving.number_of_units = Convert.ToDouble(details.number_of_units, CultureInfo.InvariantCulture);
			} catch(FormatException) {
				serving.number_of_units = 0.0;
			}
			// With more than one unit, each nutrient is divided by number_of_units, so values are
			// per unit of the measurement description. For example, 4 units of 200 calories give
			// 50 per unit. With one unit or fewer, including an unparsed 0, values stay as given.
			if (serving.number_of_units > 1.0) {
				unitsFactor = serving.number_of_units;
			}
			// Only the nutrient values from here on are divided by unitsFactor;
			// metric_serving_amount and number_of_units above are kept as parsed.
			try {
				serving.calcium = Convert.ToDouble(details.calcium, CultureInfo.InvariantCulture) / unitsFactor;
			} catch(FormatException) {
				serving.calcium = 0.0;
			}
			try {
				serving.calories = Convert.ToDouble(details.calories, CultureInfo.InvariantCulture) / unitsFactor;
			} catch(FormatException) {
				serving.calories = 0.0;
			}
			try {
				serving.carbohydrate = Convert.ToDouble(details.carbohydrate, CultureInfo.InvariantCulture) / unitsFactor;
			} catch(FormatException) {
				serving.carbohydrate = 0.0;
			}
			try {
				serving.cholesterol = Convert.ToDouble(details.cholesterol, CultureInfo.InvariantCulture) / unitsFactor;
			} catch(FormatException) {
				serving.cholesterol = 0.0;
			}
			try {
				serving.fat = Convert.ToDouble(details.fat, CultureInfo.InvariantCulture) / unitsFactor;
			} catch(FormatException) {
				serving.fat = 0.0;
			}
			try {
				serving.fiber = Convert.ToDouble(details.fiber, CultureInfo.InvariantCulture) / unitsFactor;
			} catch(FormatException) {
				serving.fiber = 0.0;
			}
			try {
				serving.iron = Convert.ToDouble(details.iron, CultureInfo.InvariantCulture) / unitsFactor;
			} catch(FormatException) {
				serving.iron = 0.0;
			}
			try {
				serving.monounsaturated_fat = Convert.ToDouble(details.monounsaturated_fat, CultureInfo.InvariantCulture) / unitsFactor;
			} catch(FormatException) {
				serving.monounsaturated_fat = 0.0;
			}
			try {
				serving.polyunsaturated_fat = Convert.ToDouble(details.polyunsaturated_fat, CultureInfo.InvariantCulture) / unitsFactor;
			} catch(FormatException) {
				serving.polyunsaturated_fat = 0.0;
			}
			try {
				serving.potassium = Convert.ToDouble(details.potassium, CultureInfo.InvariantCulture) / unitsFactor;
			} catch(FormatException) {
				serving.potassium = 0.0;
			}
			try {
				serving.protein = Convert.ToDouble(details.protein, CultureInfo.InvariantCulture) / unitsFactor;
			} catch(FormatException) {
				serving.protein = 0.0;
			}
			try {
				serving.saturated_fat = Convert.ToDouble(details.saturated_fat, CultureInfo.InvariantCulture) / unitsFactor;
			} catch(FormatException) {
				serving.saturated_fat = 0.0;
			}
			try {
				serving.sodium = Convert.ToDouble(details.sodium, CultureInfo.InvariantCulture) / unitsFactor;
			} catch(FormatException) {
				serving.sodium = 0.0;
			}
			try {
				serving.sugar = Convert.ToDouble(details.sugar, CultureInfo.InvariantCulture) / unitsFactor;
			} catch(FormatException) {
				serving.sugar = 0.0;
			}
			try {
				serving.trans_fat = Convert.ToDouble(details.trans_fat, CultureInfo.InvariantCulture) / unitsFactor;
			} catch(FormatException) {
				serving.trans_fat = 0.0;
			}
			try {
				serving.vitamin_a = Convert.ToDouble(details.vitamin_a, CultureInfo.InvariantCulture) / unitsFactor;
			} catch(FormatException) {
				serving.vitamin_a = 0.0;
			}
			try {
				serving.vitamin_c = Convert.ToDouble(details.vitamin_c, CultureInfo.InvariantCulture) / unitsFactor;
			} catch(FormatException) {
				serving.vitamin_c = 0.0;
			}
			// The descriptive strings are copied unchanged and may be null.
			serving.measurement_description = details.measurement_description;
			serving.serving_description = details.serving_description;
			serving.serving_id = details.serving_id;
			serving.serving_url = details.serving_url;
			// Indexer assignment would overwrite an existing key, but the constructors call this
			// only for descriptions not yet present.
			servingMeasurements [details.measurement_description] = serving;
		}

		/// <summary>
		/// Returns the measurement descriptions sorted with the default string comparison, giving a
		/// fixed order that the Hashtable's own iteration does not provide. An object whose
		/// servings were all skipped returns an empty list.
		/// </summary>
		public List<string> getServingTypes() {
			var returnList = new List<string> ();
			foreach (DictionaryEntry entry in servingMeasurements)
			{
				string key = entry.Key.ToString();
				returnList.Add(key);
			}
			returnList.Sort ();
			return returnList;
		}

		private string GetServingForId (int id)
		{
			foreach (DictionaryEntry entry in servingMeasurements)
			{
				Console.WriteLine(entry.Value);
			}
			return "";
		}

		/// <summary>
		/// Scans all stored servings and returns the key of the first whose serving_id equals
		/// servingID exactly, or null when none matches. If two servings share an id, the result
		/// depends on Hashtable order.
		/// </summary>
		public string GetServingTypeForId (string servingID)
		{
			foreach (DictionaryEntry entry in servingMeasurements)
			{
				if (((PerServing)entry.Value).serving_id == servingID) {
					return entry.Key.ToString();
				}
			}
			return null;
		}

		/// <summary>
		/// Looks up the serving stored under the given measurement description and scales each
		/// value by numOfServings; an unknown key returns an empty dictionary. Amounts are rounded
		/// to one decimal place, and Daily Value entries are percentages of a fixed reference
		/// amount, rounded to whole numbers. Math.Round rounds midpoints to even, and String.Concat
		/// formats each number with the current culture's ToString.
		/// </summary>
		public Dictionary<string, string> getDetailsFor(string foodNameForDetails, float numOfServings) {
			Dictionary<string, string> detailsDict = new Dictionary<string, string> ();
			if (servingMeasurements.Contains(foodNameForDetails))
			{
				// Calories are rounded to a whole number before scaling, and the product is
				// truncated. For example, 52.4 rounds to 52, and 52 times 1.5 gives 78. A value of
				// 2.5 rounds to 2 because midpoints go to even.
				int calories = (int)(Math.Round(((PerServing)servingMeasurements[foodNameForDetails]).calories,0) * numOfServings);
				detailsDict ["Calories"] = String.Concat(calories);
				double fat = Math.Round(((PerServing)servingMeasurements[foodNameForDetails]).fat * numOfServings, 1);
				detailsDict ["Total Fat"] = String.Concat(fat);
				// Uses the already rounded fat, so 13.0 g gives 13 / 65 * 100 = 20.
				double fatDV = Math.Round((fat / 65.0) * 100, 0);
				detailsDict ["Total Fat Daily Value"] = String.Concat(fatDV);
				// Counts nine calories per gram of fat, so 13.0 g gives 117.
				int caloriesFromFat = (int)(Math.Round(fat * 9));
				detailsDict ["Calories From Fat"] = String.Concat(caloriesFromFat);
				double satFat = Math.Round(((PerServing)servingMeasurements[foodNameForDetails]).saturated_fat * numOfServings, 1);
				detailsDict ["Sat Fat"] = String.Concat(satFat);
				double satFatDV = Math.Round((satFat / 20.0) * 100, 0);
				detailsDict ["Sat Fat Daily Value"] = String.Concat(satFatDV);
				double mUnSatFat = Math.Round(((PerServing)servingMeasurements[foodNameForDetails]).monounsaturated_fat * numOfServings, 1);
				detailsDict ["Monounsaturated Fat"] = String.Concat(mUnSatFat);
				double pUnsatFat = Math.Round(((PerServing)servingMeasurements[foodNameForDetails]).polyunsaturated_fat * numOfServings, 1);
				detailsDict ["Polyunsaturated Fat"] = String.Concat(pUnsatFat);
				// Sum of the two already rounded parts, not rounded again.
				double unsatFat = mUnSatFat + pUnsatFat;
				detailsDict ["Unsaturated Fat"] = String.Concat(unsatFat);
				double transFat = Math.Round(((PerServing)servingMeasurements[foodNameForDetails]).trans_fat * numOfServings, 1);
				detailsDict ["Trans Fat"] = String.Concat(transFat);
				double cholesterol = Math.Round(((PerServing)servingMeasurements[foodNameForDetails]).cholesterol * numOfServings, 1);
				detailsDict ["Cholesterol"] = String.Concat(cholesterol);
				double cholesterolDV = Math.Round((cholesterol / 300.0) * 100, 0);
				detailsDict ["Cholesterol Daily Value"] = String.Concat(cholesterolDV);
				double sodium = Math.Round(((PerServing)servingMeasurements[foodNameForDetails]).sodium * numOfServings, 1);
				detailsDict ["Sodium"] = String.Concat(sodium);
				double sodiumDV = Math.Round((sodium / 2400.0) * 100, 0);
				detailsDict ["Sodium Daily Value"] = String.Concat(sodiumDV);
				double potassium = Math.Round(((PerServing)servingMeasurements[foodNameForDetails]).potassium * numOfServings, 1);
				detailsDict ["Potassium"] = String.Concat(potassium);
				double potassiumDV = Math.Round((potassium / 3500.0) * 100, 0);
				detailsDict ["Potassium Daily Value"] = String.Concat(potassiumDV);
				double carbs = Math.Round(((PerServing)servingMeasurements[foodNameForDetails]).carbohydrate * numOfServings, 1);
				detailsDict ["Carbs"] = String.Concat(carbs);
				double carbsDV = Math.Round((carbs / 300.0) * 100, 0);
				detailsDict ["Carbs Daily Value"] = String.Concat(carbsDV);
				double fiber = Math.Round(((PerServing)servingMeasurements[foodNameForDetails]).fiber * numOfServings, 1);
				detailsDict ["Fiber"] = String.Concat(fiber);
				double fiberDV = Math.Round((fiber / 25.0) * 100, 0);
				detailsDict ["Fiber Daily Value"] = String.Concat(fiberDV);
				double sugar = Math.Round(((PerServing)servingMeasurements[foodNameForDetails]).sugar * numOfServings, 1);
				detailsDict ["Sugar"] = String.Concat(sugar);
				// Carbs left after sugar, floored at 0 when sugar exceeds carbs. For example, 13.8
				// carbs and 10.4 sugar give about 3.4.
				double otherCarbs = carbs - sugar;
				if (otherCarbs < 0) {
					otherCarbs = 0;
				}
				detailsDict ["Other Carbs"] = String.Concat(otherCarbs);
				double protein = Math.Round(((PerServing)servingMeasurements[foodNameForDetails]).protein * numOfServings, 1);
				detailsDict ["Protein"] = String.Concat(protein);
				double proteinDV = Math.Round((protein / 50.0) * 100, 0);
				detailsDict ["Protein Daily Value"] = String.Concat(proteinDV);
				// Vitamins and minerals are rounded to whole numbers, and no Daily Value entry is
				// computed for them here.
				double vitaminA = Math.Round(((PerServing)servingMeasurements[foodNameForDetails]).vitamin_a * numOfServings, 0);
				detailsDict ["Vitamin A"] = String.Concat(vitaminA);
				double vitaminC = Math.Round(((PerServing)servingMeasurements[foodNameForDetails]).vitamin_c * numOfServings, 0);
				detailsDict ["Vitamin C"] = String.Concat(vitaminC);
				double calcium = Math.Round(((PerServing)servingMeasurements[foodNameForDetails]).calcium * numOfServings, 0);
				detailsDict ["Calcium"] = String.Concat(calcium);
				double iron = Math.Round(((PerServing)servingMeasurements[foodNameForDetails]).iron * numOfServings, 0);
				detailsDict ["Iron"] = String.Concat(iron);
				// The raw serving id, which GetServingTypeForId can map back to this key.
				detailsDict ["ServingId"] = ((PerServing)servingMeasurements[foodNameForDetails]).serving_id;
			}
			return detailsDict;
		}

		/// <summary>
		/// Holds one serving's parsed numbers. Nutrient fields are per unit after parseServing's
		/// division, while metric_serving_amount and number_of_units are as parsed.
		/// </summary>
		private class PerServing {
			public double calcium { get; set; }
			public double calories { get; set; }
			public double carbohydrate { get; set; }
			public double cholesterol { get; set; }
			public double fat { get; set; }
			public double fiber { get; set; }
			public double iron { get; set; }
			public double monounsaturated_fat { get; set; }
			public double metric_serving_amount { get; set; }
			public double number_of_units { get; set; }
			public double polyunsaturated_fat { get; set; }
			public double potassium { get; set; }
			public double protein { get; set; }
			public double saturated_fat { get; set; }
			public double sodium { get; set; }
			public double sugar { get; set; }
			public double trans_fat { get; set; }
			public double vitamin_a { get; set; }
			public double vitamin_c { get; set; }
			public String measurement_description { get; set; }
			public String serving_description { get; set; }
			public String serving_id { get; set; }
			public String serving_url { get; set; }
		}
	}
}
