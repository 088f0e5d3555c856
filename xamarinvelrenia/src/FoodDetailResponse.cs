/*
 * Plain settable properties that take the food detail reply: an outer food holding an inner food
 * with its brand, name, type, link, image and servings. The nested classes follow the reply's
 * object nesting one level each, so a caller reaches a serving through food.food.servings.serving.
 */
using System.Collections.Generic;

namespace xamarinvelrenia
{
	/// <summary>
	/// Mirrors the nested food.food shape of the food detail reply: the food, its image and its
	/// servings. Every serving value is kept as a string.
	/// </summary>
	public class FoodDetailResponse : FenrevioResponse
	{
		/// <summary>
		/// Outer level of the two-level food.food nesting; reading a value takes two null checks
		/// before any field.
		/// </summary>
		public FoodWrapper food { get; set; }

		public class FoodWrapper
		{
			public Food food { get; set; }

			public class Food
			{
				public string brand_name { get; set; }
				public string food_id { get; set; }
				public string food_name { get; set; }
				public string food_type { get; set; }
				public string food_url { get; set; }
				public Img img { get; set; }
				/// <summary>
				/// The serving list sits one level further down, inside its own wrapper object.
				/// </summary>
				public ServingWrapper servings { get; set; }

				public class Img
				{
					public string square { get; set; }
					public string full { get; set; }
				}

				public class ServingWrapper
				{
					/// <summary>
					/// Unset auto-properties stay null, so check this list before indexing it.
					/// </summary>
					public List<Serving> serving { get; set; }

					public class Serving
					{
						/// <summary>
						/// Nutrient amounts arrive as text, so a caller must parse each one before
						/// doing any arithmetic with it.
						/// </summary>
						public string calcium { get; set; }
						public string calories { get; set; }
						public string carbohydrate { get; set; }
						public string cholesterol { get; set; }
						public string fat { get; set; }
						public string fiber { get; set; }
						public string iron { get; set; }
						public string measurement_description { get; set; }
						public string metric_serving_amount { get; set; }
						public string metric_serving_unit { get; set; }
						public string monounsaturated_fat { get; set; }
						public string number_of_units { get; set; }
						public string polyunsaturated_fat { get; set; }
						public string potassium { get; set; }
						public string protein { get; set; }
						public string saturated_fat { get; set; }
						public string serving_description { get; set; }
						public string serving_id { get; set; }
						public string serving_url { get; set; }
						public string sodium { get; set; }
						public string sugar { get; set; }
						public string trans_fat { get; set; }
						public string vitamin_a { get; set; }
						public string vitamin_c { get; set; }
					}
				}
			}
		}
	}
}
