/*
 * Leaderboard reply: the user's own rank, total and update time, plus the entries of the requested
 * page.
 */
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class NewStandingsResponse : FenrevioResponse
	{
		public string group {get;set;}
		public string window {get;set;}
		public string category {get;set;}
		public string user_id {get;set;}
		public float user_total {get;set;}
		public long user_updated {get;set;}
		public int rank {get;set;}
		public string user_name {get;set;}
		public List<StandingsModel> Leaderboard {get;set;}
	}
}
