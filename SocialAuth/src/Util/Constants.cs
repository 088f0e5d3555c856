using System;
using Android.Runtime;

namespace SocialAuth.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']"
	[global::Android.Runtime.Register ("org/brickred/socialauth/util/Constants", DoNotGenerateAcw=true)]
	public abstract class Constants : global::Java.Lang.Object {
		
		/// <summary>
		/// This class only groups constants. It is abstract and its constructor is internal, so
		/// code outside this assembly can neither create an instance nor derive from it. Each
		/// Register attribute names the Java field a constant mirrors, but the value is not read
		/// from Java at run time. It is a C# const, so the compiler copies it into every calling
		/// assembly. If the Java library changes a value, this file and every assembly that uses
		/// the constant need a rebuild, or they keep the old text. The values are exact strings, so
		/// "google" and "googleplus" are different provider ids, and letter case matters. Prefix
		/// "oauth_" is the common start of the OAuth keys here: for example, Prefix + "token" gives
		/// "oauth_token", the value of OauthToken. The remaining values are of other kinds: setting
		/// keys such as "proxy.host", "proxy.port" and "http.connectionTimeOut", and URL entry
		/// names such as "reqTokenURL" and "accessTokenURL".
		/// </summary>
		internal Constants ()
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='ACCESS_TOKEN_PARAMETER_NAME']"
		[global::Android.Runtime.Register ("ACCESS_TOKEN_PARAMETER_NAME")]
		public const string AccessTokenParameterName = (string) "access_token";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='CONTENT_ENCODING_HEADER']"
		[global::Android.Runtime.Register ("CONTENT_ENCODING_HEADER")]
		public const string ContentEncodingHeader = (string) "Content-Encoding";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='CURRENT_VERSION']"
		[global::Android.Runtime.Register ("CURRENT_VERSION")]
		public const string CurrentVersion = (string) "1.0";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='ENCODING']"
		[global::Android.Runtime.Register ("ENCODING")]
		public const string Encoding = (string) "UTF-8";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='EXPIRES']"
		[global::Android.Runtime.Register ("EXPIRES")]
		public const string Expires = (string) "expires";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='FACEBOOK']"
		[global::Android.Runtime.Register ("FACEBOOK")]
		public const string Facebook = (string) "facebook";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='FLICKR']"
		[global::Android.Runtime.Register ("FLICKR")]
		public const string Flickr = (string) "flickr";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='FOURSQUARE']"
		[global::Android.Runtime.Register ("FOURSQUARE")]
		public const string Foursquare = (string) "foursquare";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='GITHUB']"
		[global::Android.Runtime.Register ("GITHUB")]
		public const string Github = (string) "github";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='GOOGLE']"
		[global::Android.Runtime.Register ("GOOGLE")]
		public const string Google = (string) "google";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='GOOGLE_PLUS']"
		[global::Android.Runtime.Register ("GOOGLE_PLUS")]
		public const string GooglePlus = (string) "googleplus";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='GZIP_CONTENT_ENCODING']"
		[global::Android.Runtime.Register ("GZIP_CONTENT_ENCODING")]
		public const string GzipContentEncoding = (string) "gzip";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='HMACSHA1_SIGNATURE']"
		[global::Android.Runtime.Register ("HMACSHA1_SIGNATURE")]
		public const string Hmacsha1Signature = (string) "HMAC-SHA1";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='HOTMAIL']"
		[global::Android.Runtime.Register ("HOTMAIL")]
		public const string Hotmail = (string) "hotmail";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='HTTP_CONNECTION_TIMEOUT']"
		[global::Android.Runtime.Register ("HTTP_CONNECTION_TIMEOUT")]
		public const string HttpConnectionTimeout = (string) "http.connectionTimeOut";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='INSTAGRAM']"
		[global::Android.Runtime.Register ("INSTAGRAM")]
		public const string Instagram = (string) "instagram";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='LINKEDIN']"
		[global::Android.Runtime.Register ("LINKEDIN")]
		public const string Linkedin = (string) "linkedin";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='MENDELEY']"
		[global::Android.Runtime.Register ("MENDELEY")]
		public const string Mendeley = (string) "mendeley";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='MYSPACE']"
		[global::Android.Runtime.Register ("MYSPACE")]
		public const string Myspace = (string) "myspace";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='NIMBLE']"
		[global::Android.Runtime.Register ("NIMBLE")]
		public const string Nimble = (string) "nimble";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='OAUTH_ACCESS_TOKEN_URL']"
		[global::Android.Runtime.Register ("OAUTH_ACCESS_TOKEN_URL")]
		public const string OauthAccessTokenUrl = (string) "accessTokenURL";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='OAUTH_AUTHORIZATION_URL']"
		[global::Android.Runtime.Register ("OAUTH_AUTHORIZATION_URL")]
		public const string OauthAuthorizationUrl = (string) "authorizationURL";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='OAUTH_CALLBACK']"
		[global::Android.Runtime.Register ("OAUTH_CALLBACK")]
		public const string OauthCallback = (string) "oauth_callback";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='OAUTH_CALLBACK_CONFIRMED']"
		[global::Android.Runtime.Register ("OAUTH_CALLBACK_CONFIRMED")]
		public const string OauthCallbackConfirmed = (string) "oauth_callback_confirmed";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='OAUTH_CONSUMER_KEY']"
		[global::Android.Runtime.Register ("OAUTH_CONSUMER_KEY")]
		public const string OauthConsumerKey = (string) "oauth_consumer_key";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='OAUTH_NONCE']"
		[global::Android.Runtime.Register ("OAUTH_NONCE")]
		public const string OauthNonce = (string) "oauth_nonce";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='OAUTH_PROBLEM']"
		[global::Android.Runtime.Register ("OAUTH_PROBLEM")]
		public const string OauthProblem = (string) "oauth_problem";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='OAUTH_REQUEST_TOKEN_URL']"
		[global::Android.Runtime.Register ("OAUTH_REQUEST_TOKEN_URL")]
		public const string OauthRequestTokenUrl = (string) "reqTokenURL";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='OAUTH_SIGNATURE']"
		[global::Android.Runtime.Register ("OAUTH_SIGNATURE")]
		public const string OauthSignature = (string) "oauth_signature";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='OAUTH_SIGNATURE_METHOD']"
		[global::Android.Runtime.Register ("OAUTH_SIGNATURE_METHOD")]
		public const string OauthSignatureMethod = (string) "oauth_signature_method";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='OAUTH_TIMESTAMP']"
		[global::Android.Runtime.Register ("OAUTH_TIMESTAMP")]
		public const string OauthTimestamp = (string) "oauth_timestamp";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='OAUTH_TOKEN']"
		[global::Android.Runtime.Register ("OAUTH_TOKEN")]
		public const string OauthToken = (string) "oauth_token";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='OAUTH_TOKEN_SECRET']"
		[global::Android.Runtime.Register ("OAUTH_TOKEN_SECRET")]
		public const string OauthTokenSecret = (string) "oauth_token_secret";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='OAUTH_VERIFIER']"
		[global::Android.Runtime.Register ("OAUTH_VERIFIER")]
		public const string OauthVerifier = (string) "oauth_verifier";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='OAUTH_VERSION']"
		[global::Android.Runtime.Register ("OAUTH_VERSION")]
		public const string OauthVersion = (string) "oauth_version";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='OOB']"
		[global::Android.Runtime.Register ("OOB")]
		public const string Oob = (string) "oob";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='OPENID']"
		[global::Android.Runtime.Register ("OPENID")]
		public const string Openid = (string) "openid";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='PREFIX']"
		[global::Android.Runtime.Register ("PREFIX")]
		public const string Prefix = (string) "oauth_";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='PROXY_HOST']"
		[global::Android.Runtime.Register ("PROXY_HOST")]
		public const string ProxyHost = (string) "proxy.host";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='PROXY_PORT']"
		[global::Android.Runtime.Register ("PROXY_PORT")]
		public const string ProxyPort = (string) "proxy.port";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='REFRESH_TOKEN_URL']"
		[global::Android.Runtime.Register ("REFRESH_TOKEN_URL")]
		public const string RefreshTokenUrl = (string) "refreshTokenURL";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='RUNKEEPER']"
		[global::Android.Runtime.Register ("RUNKEEPER")]
		public const string Runkeeper = (string) "runkeeper";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='SALESFORCE']"
		[global::Android.Runtime.Register ("SALESFORCE")]
		public const string Salesforce = (string) "salesforce";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='TWITTER']"
		[global::Android.Runtime.Register ("TWITTER")]
		public const string Twitter = (string) "twitter";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='YAHOO']"
		[global::Android.Runtime.Register ("YAHOO")]
		public const string Yahoo = (string) "yahoo";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='Constants']/field[@name='YAMMER']"
		[global::Android.Runtime.Register ("YAMMER")]
		public const string Yammer = (string) "yammer";
	}

	/// <summary>
	/// This is registered to the same Java class as Constants and derives from it, so every
	/// constant above can also be reached through this name. The Obsolete attribute turns each use
	/// of this type into a compiler warning that points callers to Constants. It declares no
	/// members of its own, so removing it only affects code that names this type.
	/// </summary>
	[global::System.Obsolete ("Use the 'Constants' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("org/brickred/socialauth/util/Constants", DoNotGenerateAcw=true)]
	public abstract class ConstantsConsts : global::SocialAuth.Util.Constants {
		/// <summary>
		/// With a private constructor on an abstract class, nothing outside this type can create or
		/// derive from it. It is never instantiated.
		/// </summary>
		private ConstantsConsts ()
		{
		}

	}
}
