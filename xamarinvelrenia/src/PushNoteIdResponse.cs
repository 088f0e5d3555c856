/*
 * Adds no fields beyond what FenrevioResponse holds.
 */
using RestSharp;

namespace xamarinvelrenia
{
	public class PushNoteIdResponse : FenrevioResponse
	{
	}
}
