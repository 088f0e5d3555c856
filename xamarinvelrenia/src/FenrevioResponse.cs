/*
 * Common reply shape for Fenrevio calls: a success flag and an error string.
 */
namespace xamarinvelrenia
{
	public class FenrevioResponse : BaseResponse
	{
		public string error { get; set;}
		public bool success { get; set; }
	}
}
