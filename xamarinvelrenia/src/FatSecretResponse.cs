/*
 * Base for FatSecret replies, carrying an error object that has a code and a message.
 */
namespace xamarinvelrenia
{
	public class FatSecretResponse : BaseResponse
	{
		public Error error { get; set; }

		public class Error{

			public string code {get;set;}
			public string message {get;set;}
		}
	}
}
