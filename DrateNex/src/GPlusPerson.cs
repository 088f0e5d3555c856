/*
 * Holds the name and email taken from a Google sign-in profile.
 */
namespace DrateNex
{
	public class GPlusPerson
	{
		public string FirstName{ get; set; }
		public string LastName{ get; set; }
		public string Email { get; set; }

		public GPlusPerson ()
		{
		}
	}
}
