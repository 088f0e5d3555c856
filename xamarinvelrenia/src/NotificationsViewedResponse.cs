/*
 * Adds no fields, so callers get only what FenrevioResponse holds.
 */
using RestSharp;

namespace xamarinvelrenia
{
	public class NotificationsViewedResponse : FenrevioResponse
	{
	}
}
