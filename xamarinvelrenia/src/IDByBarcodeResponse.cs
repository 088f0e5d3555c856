/*
 * The found id arrives nested as food_id.value, next to the inherited error.
 */
namespace xamarinvelrenia
{
	public class IDByBarcodeResponse : FatSecretResponse
	{

		public Food_ID food_id { get; set; }

		public class Food_ID
		{
			public string value { get; set; }
		}

	}
}
