namespace DrateNex
{
	/// <summary>
	/// The signed-in user's profile, kept as JSON in the preferences by IfitAccountManager. Weight is
	/// in pounds.
	/// </summary>
	public class User
	{
		public string AccessToken { get; set; }

		public string RefreshToken { get; set; }

		public string ExpiresIn { get; set; }

		public string UserId { get; set; }

		public string UserName { get; set; }

		public string FirstName { get; set; }

		public string LastName { get; set; }

		public string Email { get; set; }

		public string Gender { get; set; }

		public string Bio { get; set; }

		public string Country { get; set; }

		public string Location { get; set; }

		public string Height { get; set; }

		public string ImageUrl { get; set; }

		public string Locale { get; set; }

		public string Timezone { get; set; }

		public bool Premium { get; set; }

		public string Birthdate { get; set; }

		public double Weight { get; set; }

		public string MembershipExpiration { get; set; }
	}
}
