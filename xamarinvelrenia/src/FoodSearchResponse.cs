/*
 * Mirrors the nested search reply: foods wraps a second foods object that holds one page of Food
 * entries, along with max_results, page_number and total_results for paging.
 */
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class FoodSearchResponse : FenrevioResponse
	{
		public FoodsWrapper foods { get; set; }

		public class FoodsWrapper
		{
			public Foods foods { get; set; }

			public class Foods{
				public List<Food> food { get; set; }
				public int max_results { get; set; }
				public int page_number { get; set; }
				public int total_results { get; set; }

				public class Food{
					public string brand_name { get; set; }
					public string food_description { get; set; }
					public string food_id {get;set;}
					public string food_name {get;set;}
					public string food_type {get;set;}
					public string food_url {get;set;}
				}
			}
		}
	}
}
