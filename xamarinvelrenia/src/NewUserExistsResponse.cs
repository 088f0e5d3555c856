/*
 * Empty BaseResponse subtype; NewUserExistsRequest reads only its status code.
 */
namespace xamarinvelrenia
{
	public class NewUserExistsResponse : BaseResponse
	{
	}
}
