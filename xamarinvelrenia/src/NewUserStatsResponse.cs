/*
 * Totals returned for one user's stats, as whole numbers.
 */
using Android.Runtime;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
	public class NewUserStatsResponse
	{
		public string user_id {get;set;}
		public int calories {get;set;}
		public int meters {get;set;}
		public int elevation_gain {get;set;}
		public int duration {get;set;}
		public int activity_log_count {get;set;}
	}
}
