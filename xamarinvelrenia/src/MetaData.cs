/*
 * Carries the ids and names attached to a notification's meta field; each one is set only when the
 * notification relates to it.
 */
namespace xamarinvelrenia
{
	public class MetaData
	{
		public string userId {get;set;}
		public string userName {get;set;}
		public string action {get;set;}
		public string conversationId {get;set;}
		public string workoutId {get;set;}
		public string workoutName {get;set;}
		public string challengeName {get;set;}
		public string challengeId {get;set;}
		public string acheievementId {get;set;}
		public string achievementName {get;set;}
	}
}
