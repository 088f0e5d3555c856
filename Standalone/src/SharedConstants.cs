/*
 * Holds shared string constants: two support-page links, a registration link, a third-party login
 * key and three login-method names.
 */
namespace Standalone
{
	public static class SharedConstants
	{
		public const string LinkToZendeskLoneWolf = "https://support.fitline.example/hc/en-us/sections/200362384-Fitline-for-Android-App";
		public const string LinkToZendeskControl = "https://support.fitline.example/hc/en-us/sections/202886617";

		public const string IfitRegistration = "https://www.fitline.example/register";

		public const string ThirdPartyLogin = "ThirdPartyLogin";
		public const string FACEBOOK = "facebook";
		public const string GOOGLE = "google";
		public const string EMAIL = "email";
	}
}
