/*
 * Lists the actions a user can take on a follow relationship.
 */
namespace xamarinvelrenia
{
	public enum UserFollowActionTypes
	{
		FOLLOW,
		UNFOLLOW,
		APPROVE,
		IGNORE,
		REMOVE
	}
}
