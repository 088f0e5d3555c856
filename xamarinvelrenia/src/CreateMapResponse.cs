/*
 * Reply to map creation, holding the new map's id in _id.
 */
namespace xamarinvelrenia
{
	public class CreateMapResponse : FenrevioResponse
	{
		public string _id { get; set; }
	}
}
