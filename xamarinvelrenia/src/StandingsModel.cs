/*
 * One leaderboard entry: the user, their total, rank and last update time.
 */
namespace xamarinvelrenia
{
	public class StandingsModel
	{
		public string userid {get;set;}
		public float total {get;set;}
		public long lastUpdated {get;set;}
		public int rank {get;set;}
		public string name {get;set;}
	}
}
