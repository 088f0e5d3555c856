/*
 * Exposes the Java class's hit and tracker-default keys to .NET as string constants, plus three
 * static methods that ask Java to build numbered keys. The constants are compiled into every
 * assembly that uses them. Reading one therefore makes no JNI call, and a changed value reaches
 * callers only when those callers are rebuilt. Most keys start with an ampersand, but
 * AndroidAppUid and UseSecure do not. Description and ScreenName hold the same string, so a key's
 * value cannot tell which of the two names was used.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Xamarin.GoogleAnalyticsV3.Tracking {
	/// <summary>
	/// <para>Keys used for hits and for tracker defaults.
	/// </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/google/analytics/tracking/android/Fields", DoNotGenerateAcw=true)]
	public sealed class Fields : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference shared by the three static methods. FindClass fills it on the
		/// first call through the ref argument and returns the cached value afterwards.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/analytics/tracking/android/Fields", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class to the Java.Lang.Object base. Fields
		/// has no instance methods of its own, so no member here reads them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Fields); }
		}

		/// <summary>
		/// Internal, so only this assembly can create a wrapper, and only around a Java object that
		/// already exists. The class offers no public constructor and is sealed, so callers use
		/// only its static members.
		/// </summary>
		internal Fields (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the static contentGroup(int) method. It stays zero until the first call
		/// looks it up, and later calls reuse it.
		/// </summary>
		static IntPtr id_contentGroup_I;
		/// <summary>
		/// Passes the index to the Java static method and returns its string result. The index is
		/// sent unchanged; nothing on this side checks its range.
		/// </summary>
		[Register ("contentGroup", "(I)Ljava/lang/String;", "")]
		public static unsafe string ContentGroup (int p0)
		{
			if (id_contentGroup_I == IntPtr.Zero)
				id_contentGroup_I = JNIEnv.GetStaticMethodID (class_ref, "contentGroup", "(I)Ljava/lang/String;");
			try {

				// One int argument on the stack, matching the (I) part of the signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// GetString converts the returned Java string into a .NET string. With
				// TransferLocalRef, it also releases the local reference Java handed back, so
				// repeated calls do not pile up local references.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_contentGroup_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the static customDimension(int) method. Each of the three methods keeps a
		/// separate ID because a JNI method ID identifies exactly one method.
		/// </summary>
		static IntPtr id_customDimension_I;
		/// <summary>
		/// Builds the key for a numbered custom dimension. For example, CustomDimension(3) calls
		/// Java customDimension(3) and returns whatever string Java builds; the format is decided
		/// on the Java side.
		/// </summary>
		[Register ("customDimension", "(I)Ljava/lang/String;", "")]
		public static unsafe string CustomDimension (int p0)
		{
			// Looked up once with GetStaticMethodID, since customDimension is static and is called
			// on the class, not on an instance.
			if (id_customDimension_I == IntPtr.Zero)
				id_customDimension_I = JNIEnv.GetStaticMethodID (class_ref, "customDimension", "(I)Ljava/lang/String;");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same conversion as in ContentGroup: the Java string becomes a .NET string and
				// its local reference is released.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_customDimension_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the static customMetric(int) method, filled on first use.
		/// </summary>
		static IntPtr id_customMetric_I;
		/// <summary>
		/// Builds the key for a numbered custom metric. It follows the same steps as
		/// CustomDimension, and the int is passed to Java without any check here.
		/// </summary>
		[Register ("customMetric", "(I)Ljava/lang/String;", "")]
		public static unsafe string CustomMetric (int p0)
		{
			if (id_customMetric_I == IntPtr.Zero)
				id_customMetric_I = JNIEnv.GetStaticMethodID (class_ref, "customMetric", "(I)Ljava/lang/String;");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The returned Java string is converted and its local reference released before
				// the method returns.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_customMetric_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// ANDROID_APP_UID
		/// </java-name>
		[Register ("ANDROID_APP_UID")]
		public const string AndroidAppUid = (string) "AppUID";

		/// <java-name>
		/// ANONYMIZE_IP
		/// </java-name>
		[Register ("ANONYMIZE_IP")]
		public const string AnonymizeIp = (string) "&aip";

		/// <java-name>
		/// APP_ID
		/// </java-name>
		[Register ("APP_ID")]
		public const string AppId = (string) "&aid";

		/// <java-name>
		/// APP_INSTALLER_ID
		/// </java-name>
		[Register ("APP_INSTALLER_ID")]
		public const string AppInstallerId = (string) "&aiid";

		/// <java-name>
		/// APP_NAME
		/// </java-name>
		[Register ("APP_NAME")]
		public const string AppName = (string) "&an";

		/// <java-name>
		/// APP_VERSION
		/// </java-name>
		[Register ("APP_VERSION")]
		public const string AppVersion = (string) "&av";

		/// <java-name>
		/// CAMPAIGN_CONTENT
		/// </java-name>
		[Register ("CAMPAIGN_CONTENT")]
		public const string CampaignContent = (string) "&cc";

		/// <java-name>
		/// CAMPAIGN_ID
		/// </java-name>
		[Register ("CAMPAIGN_ID")]
		public const string CampaignId = (string) "&ci";

		/// <java-name>
		/// CAMPAIGN_KEYWORD
		/// </java-name>
		[Register ("CAMPAIGN_KEYWORD")]
		public const string CampaignKeyword = (string) "&ck";

		/// <java-name>
		/// CAMPAIGN_MEDIUM
		/// </java-name>
		[Register ("CAMPAIGN_MEDIUM")]
		public const string CampaignMedium = (string) "&cm";

		/// <java-name>
		/// CAMPAIGN_NAME
		/// </java-name>
		[Register ("CAMPAIGN_NAME")]
		public const string CampaignName = (string) "&cn";

		/// <java-name>
		/// CAMPAIGN_SOURCE
		/// </java-name>
		[Register ("CAMPAIGN_SOURCE")]
		public const string CampaignSource = (string) "&cs";

		/// <java-name>
		/// CLIENT_ID
		/// </java-name>
		[Register ("CLIENT_ID")]
		public const string ClientId = (string) "&cid";

		/// <java-name>
		/// CURRENCY_CODE
		/// </java-name>
		[Register ("CURRENCY_CODE")]
		public const string CurrencyCode = (string) "&cu";

		/// <java-name>
		/// DESCRIPTION
		/// </java-name>
		[Register ("DESCRIPTION")]
		public const string Description = (string) "&cd";

		/// <java-name>
		/// ENCODING
		/// </java-name>
		[Register ("ENCODING")]
		public const string Encoding = (string) "&de";

		/// <java-name>
		/// EVENT_ACTION
		/// </java-name>
		[Register ("EVENT_ACTION")]
		public const string EventAction = (string) "&ea";

		/// <java-name>
		/// EVENT_CATEGORY
		/// </java-name>
		[Register ("EVENT_CATEGORY")]
		public const string EventCategory = (string) "&ec";

		/// <java-name>
		/// EVENT_LABEL
		/// </java-name>
		[Register ("EVENT_LABEL")]
		public const string EventLabel = (string) "&el";

		/// <java-name>
		/// EVENT_VALUE
		/// </java-name>
		[Register ("EVENT_VALUE")]
		public const string EventValue = (string) "&ev";

		/// <java-name>
		/// EX_DESCRIPTION
		/// </java-name>
		[Register ("EX_DESCRIPTION")]
		public const string ExDescription = (string) "&exd";

		/// <java-name>
		/// EX_FATAL
		/// </java-name>
		[Register ("EX_FATAL")]
		public const string ExFatal = (string) "&exf";

		/// <java-name>
		/// FLASH_VERSION
		/// </java-name>
		[Register ("FLASH_VERSION")]
		public const string FlashVersion = (string) "&fl";

		/// <java-name>
		/// HIT_TYPE
		/// </java-name>
		[Register ("HIT_TYPE")]
		public const string HitType = (string) "&t";

		/// <java-name>
		/// HOSTNAME
		/// </java-name>
		[Register ("HOSTNAME")]
		public const string Hostname = (string) "&dh";

		/// <java-name>
		/// ITEM_CATEGORY
		/// </java-name>
		[Register ("ITEM_CATEGORY")]
		public const string ItemCategory = (string) "&iv";

		/// <java-name>
		/// ITEM_NAME
		/// </java-name>
		[Register ("ITEM_NAME")]
		public const string ItemName = (string) "&in";

		/// <java-name>
		/// ITEM_PRICE
		/// </java-name>
		[Register ("ITEM_PRICE")]
		public const string ItemPrice = (string) "&ip";

		/// <java-name>
		/// ITEM_QUANTITY
		/// </java-name>
		[Register ("ITEM_QUANTITY")]
		public const string ItemQuantity = (string) "&iq";

		/// <java-name>
		/// ITEM_SKU
		/// </java-name>
		[Register ("ITEM_SKU")]
		public const string ItemSku = (string) "&ic";

		/// <java-name>
		/// JAVA_ENABLED
		/// </java-name>
		[Register ("JAVA_ENABLED")]
		public const string JavaEnabled = (string) "&je";

		/// <java-name>
		/// LANGUAGE
		/// </java-name>
		[Register ("LANGUAGE")]
		public const string Language = (string) "&ul";

		/// <java-name>
		/// LOCATION
		/// </java-name>
		[Register ("LOCATION")]
		public const string Location = (string) "&dl";

		/// <java-name>
		/// NON_INTERACTION
		/// </java-name>
		[Register ("NON_INTERACTION")]
		public const string NonInteraction = (string) "&ni";

		/// <java-name>
		/// PAGE
		/// </java-name>
		[Register ("PAGE")]
		public const string Page = (string) "&dp";

		/// <java-name>
		/// REFERRER
		/// </java-name>
		[Register ("REFERRER")]
		public const string Referrer = (string) "&dr";

		/// <java-name>
		/// SAMPLE_RATE
		/// </java-name>
		[Register ("SAMPLE_RATE")]
		public const string SampleRate = (string) "&sf";

		/// <java-name>
		/// SCREEN_COLORS
		/// </java-name>
		[Register ("SCREEN_COLORS")]
		public const string ScreenColors = (string) "&sd";

		/// <java-name>
		/// SCREEN_NAME
		/// </java-name>
		[Register ("SCREEN_NAME")]
		public const string ScreenName = (string) "&cd";

		/// <java-name>
		/// SCREEN_RESOLUTION
		/// </java-name>
		[Register ("SCREEN_RESOLUTION")]
		public const string ScreenResolution = (string) "&sr";

		/// <java-name>
		/// SESSION_CONTROL
		/// </java-name>
		[Register ("SESSION_CONTROL")]
		public const string SessionControl = (string) "&sc";

		/// <java-name>
		/// SOCIAL_ACTION
		/// </java-name>
		[Register ("SOCIAL_ACTION")]
		public const string SocialAction = (string) "&sa";

		/// <java-name>
		/// SOCIAL_NETWORK
		/// </java-name>
		[Register ("SOCIAL_NETWORK")]
		public const string SocialNetwork = (string) "&sn";

		/// <java-name>
		/// SOCIAL_TARGET
		/// </java-name>
		[Register ("SOCIAL_TARGET")]
		public const string SocialTarget = (string) "&st";

		/// <java-name>
		/// TIMING_CATEGORY
		/// </java-name>
		[Register ("TIMING_CATEGORY")]
		public const string TimingCategory = (string) "&utc";

		/// <java-name>
		/// TIMING_LABEL
		/// </java-name>
		[Register ("TIMING_LABEL")]
		public const string TimingLabel = (string) "&utl";

		/// <java-name>
		/// TIMING_VALUE
		/// </java-name>
		[Register ("TIMING_VALUE")]
		public const string TimingValue = (string) "&utt";

		/// <java-name>
		/// TIMING_VAR
		/// </java-name>
		[Register ("TIMING_VAR")]
		public const string TimingVar = (string) "&utv";

		/// <java-name>
		/// TITLE
		/// </java-name>
		[Register ("TITLE")]
		public const string Title = (string) "&dt";

		/// <java-name>
		/// TRACKING_ID
		/// </java-name>
		[Register ("TRACKING_ID")]
		public const string TrackingId = (string) "&tid";

		/// <java-name>
		/// TRANSACTION_AFFILIATION
		/// </java-name>
		[Register ("TRANSACTION_AFFILIATION")]
		public const string TransactionAffiliation = (string) "&ta";

		/// <java-name>
		/// TRANSACTION_ID
		/// </java-name>
		[Register ("TRANSACTION_ID")]
		public const string TransactionId = (string) "&ti";

		/// <java-name>
		/// TRANSACTION_REVENUE
		/// </java-name>
		[Register ("TRANSACTION_REVENUE")]
		public const string TransactionRevenue = (string) "&tr";

		/// <java-name>
		/// TRANSACTION_SHIPPING
		/// </java-name>
		[Register ("TRANSACTION_SHIPPING")]
		public const string TransactionShipping = (string) "&ts";

		/// <java-name>
		/// TRANSACTION_TAX
		/// </java-name>
		[Register ("TRANSACTION_TAX")]
		public const string TransactionTax = (string) "&tt";

		/// <java-name>
		/// USE_SECURE
		/// </java-name>
		[Register ("USE_SECURE")]
		public const string UseSecure = (string) "useSecure";

		/// <java-name>
		/// VIEWPORT_SIZE
		/// </java-name>
		[Register ("VIEWPORT_SIZE")]
		public const string ViewportSize = (string) "&vp";

	}
}
