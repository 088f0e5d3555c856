/*
 * Profile reply built on FenrevioResponse: id, username, names, email, gender, bio, image URL,
 * interest, country, location, height as a double, locale, timezone and a premium flag.
 */
namespace xamarinvelrenia
{
	public class NewUpdateProfileResponse : FenrevioResponse
	{
		public string id { get; set;}
		public string username { get; set;}
		public string firstname { get; set;}
		public string lastname { get; set;}
		public string email { get; set;}
		public string gender { get; set;}
		public string bio { get; set;}
		public string image_url { get; set;}
		public string interest { get; set;}
		public string country { get; set;}
		public string location { get; set;}
		public double height { get; set;}
		public string locale { get; set;}
		public string timezone { get; set;}
		public bool premium { get; set;}
	}
}
