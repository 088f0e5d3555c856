#pragma warning disable 1591

namespace SocialAuth {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth']/interface[@name='AuthProvider']"
	[global::Android.Runtime.Register ("org/brickred/socialauth/AuthProvider", "", "SocialAuth.IAuthProviderInvoker")]
	public interface IAuthProvider : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/interface[@name='AuthProvider']/method[@name='api' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map'] and parameter[4][@type='java.util.Map'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler:SocialAuth.IAuthProviderInvoker, SocialAuth")]
		SocialAuth.Util.Response Api (string p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::System.Collections.Generic.IDictionary<string, string> p3, string p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/interface[@name='AuthProvider']/method[@name='getLoginRedirectURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLoginRedirectURL_Ljava_lang_String_Handler:SocialAuth.IAuthProviderInvoker, SocialAuth")]
		string GetLoginRedirectURL (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/interface[@name='AuthProvider']/method[@name='getPlugin' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
		[global::Android.Runtime.Register ("getPlugin", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGetPlugin_Ljava_lang_Class_Handler:SocialAuth.IAuthProviderInvoker, SocialAuth")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		Java.Lang.Object GetPlugin (Java.Lang.Class p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/interface[@name='AuthProvider']/method[@name='isSupportedPlugin' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;?&gt;']]"
		[global::Android.Runtime.Register ("isSupportedPlugin", "(Ljava/lang/Class;)Z", "GetIsSupportedPlugin_Ljava_lang_Class_Handler:SocialAuth.IAuthProviderInvoker, SocialAuth")]
		bool IsSupportedPlugin (Java.Lang.Class p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/interface[@name='AuthProvider']/method[@name='logout' and count(parameter)=0]"
		[global::Android.Runtime.Register ("logout", "()V", "GetLogoutHandler:SocialAuth.IAuthProviderInvoker, SocialAuth")]
		void Logout ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/interface[@name='AuthProvider']/method[@name='refreshToken' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.AccessGrant']]"
		[global::Android.Runtime.Register ("refreshToken", "(Lorg/brickred/socialauth/util/AccessGrant;)V", "GetRefreshToken_Lorg_brickred_socialauth_util_AccessGrant_Handler:SocialAuth.IAuthProviderInvoker, SocialAuth")]
		void RefreshToken (SocialAuth.Util.AccessGrant p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/interface[@name='AuthProvider']/method[@name='registerPlugins' and count(parameter)=0]"
		[global::Android.Runtime.Register ("registerPlugins", "()V", "GetRegisterPluginsHandler:SocialAuth.IAuthProviderInvoker, SocialAuth")]
		void RegisterPlugins ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/interface[@name='AuthProvider']/method[@name='setPermission' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.Permission']]"
		[global::Android.Runtime.Register ("setPermission", "(Lorg/brickred/socialauth/Permission;)V", "GetSetPermission_Lorg_brickred_socialauth_Permission_Handler:SocialAuth.IAuthProviderInvoker, SocialAuth")]
		void SetPermission (Permission p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/interface[@name='AuthProvider']/method[@name='updateStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetUpdateStatus_Ljava_lang_String_Handler:SocialAuth.IAuthProviderInvoker, SocialAuth")]
		SocialAuth.Util.Response UpdateStatus (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/interface[@name='AuthProvider']/method[@name='uploadImage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;", "GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler:SocialAuth.IAuthProviderInvoker, SocialAuth")]
		SocialAuth.Util.Response UploadImage (string p0, string p1, global::System.IO.Stream p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/interface[@name='AuthProvider']/method[@name='verifyResponse' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;", "GetVerifyResponse_Ljava_util_Map_Handler:SocialAuth.IAuthProviderInvoker, SocialAuth")]
		Profile VerifyResponse (global::System.Collections.Generic.IDictionary<string, string> p0);

		/// <summary>
		/// The JNI signature of getContactList returns a raw java.util.List because Java generics
		/// are erased at runtime. The Contact element type therefore comes only from this
		/// declaration and is not checked when the Java method is looked up.
		/// </summary>
		System.Collections.Generic.IList<Contact> ContactList {
			// The Register goes on the get accessor, not on the property, because each JNI method
			// maps to one accessor. The empty parentheses in "()Ljava/util/List;" mean the Java
			// method takes no arguments.
			[global::Android.Runtime.Register ("getContactList", "()Ljava/util/List;", "GetGetContactListHandler:SocialAuth.IAuthProviderInvoker, SocialAuth")]
			get ;}

		/// <summary>
		/// Read-only: only getProviderId is bound and no setter is declared. Code that holds an
		/// IAuthProvider can read the identifier but cannot change it through this interface.
		/// </summary>
		string ProviderId {
			// "()Ljava/lang/String;" means no parameters and a java.lang.String result, which is
			// marshalled to a C# string. A Java null result reaches the caller as null.
			[global::Android.Runtime.Register ("getProviderId", "()Ljava/lang/String;", "GetGetProviderIdHandler:SocialAuth.IAuthProviderInvoker, SocialAuth")]
			get ;}

		/// <summary>
		/// Uses the same Profile type that VerifyResponse returns, but reads it through a getter
		/// that takes no arguments.
		/// </summary>
		Profile UserProfile {
			// In "Lorg/brickred/socialauth/Profile;" the return class is written as its
			// slash-separated package path between L and a semicolon. If this text differs from
			// the real Java class, the JNI method lookup fails at runtime rather than at compile
			// time.
			[global::Android.Runtime.Register ("getUserProfile", "()Lorg/brickred/socialauth/Profile;", "GetGetUserProfileHandler:SocialAuth.IAuthProviderInvoker, SocialAuth")]
			get ;}

		/// <summary>
		/// The only IAuthProvider property with both accessors. The separate Java methods
		/// getAccessGrant and setAccessGrant are paired into one C# property, and each accessor
		/// carries its own Register because each maps to a different Java method.
		/// </summary>
		SocialAuth.Util.AccessGrant AccessGrant {
			// The getter takes no arguments and returns org.brickred.socialauth.util.AccessGrant.
			// This class matches the parameter type of RefreshToken in this interface.
			[global::Android.Runtime.Register ("getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;", "GetGetAccessGrantHandler:SocialAuth.IAuthProviderInvoker, SocialAuth")]
			get ;
			// "(Lorg/brickred/socialauth/util/AccessGrant;)V" means one AccessGrant argument and a
			// void (V) result. The connector names a handler distinct from the getter's, so
			// editing one Register must leave the other intact.
			[global::Android.Runtime.Register ("setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V", "GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler:SocialAuth.IAuthProviderInvoker, SocialAuth")]
			set; }

	}
}

namespace SocialAuth.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.android']/interface[@name='DialogListener']"
	[global::Android.Runtime.Register ("org/brickred/socialauth/android/DialogListener", "", "SocialAuth.Android.IDialogListenerInvoker")]
	public interface IDialogListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.android']/interface[@name='DialogListener']/method[@name='onBack' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onBack", "()V", "GetOnBackHandler:SocialAuth.Android.IDialogListenerInvoker, SocialAuth")]
		void OnBack ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.android']/interface[@name='DialogListener']/method[@name='onCancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCancel", "()V", "GetOnCancelHandler:SocialAuth.Android.IDialogListenerInvoker, SocialAuth")]
		void OnCancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.android']/interface[@name='DialogListener']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("onComplete", "(Landroid/os/Bundle;)V", "GetOnComplete_Landroid_os_Bundle_Handler:SocialAuth.Android.IDialogListenerInvoker, SocialAuth")]
		void OnComplete (global::Android.OS.Bundle p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.android']/interface[@name='DialogListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.android.SocialAuthError']]"
		[global::Android.Runtime.Register ("onError", "(Lorg/brickred/socialauth/android/SocialAuthError;)V", "GetOnError_Lorg_brickred_socialauth_android_SocialAuthError_Handler:SocialAuth.Android.IDialogListenerInvoker, SocialAuth")]
		void OnError (global::SocialAuth.Android.SocialAuthError p0);

	}

	/// <summary>
	/// The Java interface is generic in T, but this C# interface is not. The JavaTypeParameters
	/// attribute below only records the parameter name T. OnExecute therefore receives its T value
	/// as Java.Lang.Object, matching "Ljava/lang/Object;" in the erased signature, and implementers
	/// must cast p1 to the Java type they expect.
	/// </summary>
	[global::Android.Runtime.Register ("org/brickred/socialauth/android/SocialAuthListener", "", "SocialAuth.Android.ISocialAuthListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
	public interface ISocialAuthListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.android']/interface[@name='SocialAuthListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.android.SocialAuthError']]"
		[global::Android.Runtime.Register ("onError", "(Lorg/brickred/socialauth/android/SocialAuthError;)V", "GetOnError_Lorg_brickred_socialauth_android_SocialAuthError_Handler:SocialAuth.Android.ISocialAuthListenerInvoker, SocialAuth")]
		void OnError (global::SocialAuth.Android.SocialAuthError p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.android']/interface[@name='SocialAuthListener']/method[@name='onExecute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='T']]"
		[global::Android.Runtime.Register ("onExecute", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetOnExecute_Ljava_lang_String_Ljava_lang_Object_Handler:SocialAuth.Android.ISocialAuthListenerInvoker, SocialAuth")]
		void OnExecute (string p0, Java.Lang.Object p1);

	}
}

namespace SocialAuth.OauthStrategy {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/interface[@name='OAuthStrategyBase']"
	[global::Android.Runtime.Register ("org/brickred/socialauth/oauthstrategy/OAuthStrategyBase", "", "SocialAuth.OauthStrategy.IOAuthStrategyBaseInvoker")]
	public interface IOAuthStrategyBase : global::Java.IO.ISerializable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/interface[@name='OAuthStrategyBase']/method[@name='executeFeed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("executeFeed", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetExecuteFeed_Ljava_lang_String_Handler:SocialAuth.OauthStrategy.IOAuthStrategyBaseInvoker, SocialAuth")]
		SocialAuth.Util.Response ExecuteFeed (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/interface[@name='OAuthStrategyBase']/method[@name='executeFeed' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("executeFeed", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetExecuteFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler:SocialAuth.OauthStrategy.IOAuthStrategyBaseInvoker, SocialAuth")]
		SocialAuth.Util.Response ExecuteFeed (string p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::System.Collections.Generic.IDictionary<string, string> p3, string p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/interface[@name='OAuthStrategyBase']/method[@name='getLoginRedirectURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLoginRedirectURL_Ljava_lang_String_Handler:SocialAuth.OauthStrategy.IOAuthStrategyBaseInvoker, SocialAuth")]
		string GetLoginRedirectURL (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/interface[@name='OAuthStrategyBase']/method[@name='logout' and count(parameter)=0]"
		[global::Android.Runtime.Register ("logout", "()V", "GetLogoutHandler:SocialAuth.OauthStrategy.IOAuthStrategyBaseInvoker, SocialAuth")]
		void Logout ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/interface[@name='OAuthStrategyBase']/method[@name='setAccessTokenParameterName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setAccessTokenParameterName", "(Ljava/lang/String;)V", "GetSetAccessTokenParameterName_Ljava_lang_String_Handler:SocialAuth.OauthStrategy.IOAuthStrategyBaseInvoker, SocialAuth")]
		void SetAccessTokenParameterName (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/interface[@name='OAuthStrategyBase']/method[@name='setPermission' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.Permission']]"
		[global::Android.Runtime.Register ("setPermission", "(Lorg/brickred/socialauth/Permission;)V", "GetSetPermission_Lorg_brickred_socialauth_Permission_Handler:SocialAuth.OauthStrategy.IOAuthStrategyBaseInvoker, SocialAuth")]
		void SetPermission (global::SocialAuth.Permission p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/interface[@name='OAuthStrategyBase']/method[@name='setScope' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setScope", "(Ljava/lang/String;)V", "GetSetScope_Ljava_lang_String_Handler:SocialAuth.OauthStrategy.IOAuthStrategyBaseInvoker, SocialAuth")]
		void SetScope (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/interface[@name='OAuthStrategyBase']/method[@name='uploadImage' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.io.InputStream'] and parameter[7][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Handler:SocialAuth.OauthStrategy.IOAuthStrategyBaseInvoker, SocialAuth")]
		SocialAuth.Util.Response UploadImage (string p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::System.Collections.Generic.IDictionary<string, string> p3, string p4, global::System.IO.Stream p5, string p6);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/interface[@name='OAuthStrategyBase']/method[@name='verifyResponse' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/util/AccessGrant;", "GetVerifyResponse_Ljava_util_Map_Handler:SocialAuth.OauthStrategy.IOAuthStrategyBaseInvoker, SocialAuth")]
		SocialAuth.Util.AccessGrant VerifyResponse (global::System.Collections.Generic.IDictionary<string, string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/interface[@name='OAuthStrategyBase']/method[@name='verifyResponse' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("verifyResponse", "(Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/AccessGrant;", "GetVerifyResponse_Ljava_util_Map_Ljava_lang_String_Handler:SocialAuth.OauthStrategy.IOAuthStrategyBaseInvoker, SocialAuth")]
		SocialAuth.Util.AccessGrant VerifyResponse (global::System.Collections.Generic.IDictionary<string, string> p0, string p1);

		/// <summary>
		/// Pairs getAccessGrant and setAccessGrant like the IAuthProvider property of the same
		/// name, but every connector here names IOAuthStrategyBaseInvoker instead. The AccessGrant
		/// type is also what both VerifyResponse overloads of this interface return, whereas the
		/// IAuthProvider VerifyResponse returns a Profile.
		/// </summary>
		SocialAuth.Util.AccessGrant AccessGrant {
			// The JNI signature is identical to the one on IAuthProvider. The handler names differ
			// only in the invoker type after the colon, so the two interfaces resolve their
			// handlers on different types.
			[global::Android.Runtime.Register ("getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;", "GetGetAccessGrantHandler:SocialAuth.OauthStrategy.IOAuthStrategyBaseInvoker, SocialAuth")]
			get ;
			// Takes one AccessGrant and returns void. IOAuthStrategyBase extends
			// Java.IO.ISerializable, so any implementation that carries this value also has to
			// satisfy Java serialization.
			[global::Android.Runtime.Register ("setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V", "GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler:SocialAuth.OauthStrategy.IOAuthStrategyBaseInvoker, SocialAuth")]
			set; }


	}
}

namespace SocialAuth.Plugin {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.plugin']/interface[@name='AlbumsPlugin']"
	[global::Android.Runtime.Register ("org/brickred/socialauth/plugin/AlbumsPlugin", "", "SocialAuth.Plugin.IAlbumsPluginInvoker")]
	public interface IAlbumsPlugin : global::SocialAuth.Plugin.IPlugin {
		/// <summary>
		/// IAlbumsPlugin extends IPlugin, so an implementation must also expose ProviderSupport.
		/// Albums wraps the erased java.util.List returned by getAlbums and presents it as
		/// IList&lt;Album&gt; on the managed side.
		/// </summary>
		System.Collections.Generic.IList<Album> Albums {
			// The connector string is plain text: the handler name, a colon, then the invoker type
			// and assembly name. A renamed type or assembly breaks it without any compile error.
			[global::Android.Runtime.Register ("getAlbums", "()Ljava/util/List;", "GetGetAlbumsHandler:SocialAuth.Plugin.IAlbumsPluginInvoker, SocialAuth")]
			get ;}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.plugin']/interface[@name='CareerPlugin']"
	[global::Android.Runtime.Register ("org/brickred/socialauth/plugin/CareerPlugin", "", "SocialAuth.Plugin.ICareerPluginInvoker")]
	public interface ICareerPlugin : global::SocialAuth.Plugin.IPlugin {
		/// <summary>
		/// Returns a single Career object rather than a list. The JNI return type
		/// org/brickred/socialauth/Career puts that Java class in the base package, not in the
		/// plugin package where this interface is declared.
		/// </summary>
		SocialAuth.Career CareerDetails {
			// "()Lorg/brickred/socialauth/Career;" describes a Java getter with no parameters. The
			// handler is resolved on ICareerPluginInvoker in the SocialAuth assembly.
			[global::Android.Runtime.Register ("getCareerDetails", "()Lorg/brickred/socialauth/Career;", "GetGetCareerDetailsHandler:SocialAuth.Plugin.ICareerPluginInvoker, SocialAuth")]
			get ;}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.plugin']/interface[@name='FeedPlugin']"
	[global::Android.Runtime.Register ("org/brickred/socialauth/plugin/FeedPlugin", "", "SocialAuth.Plugin.IFeedPluginInvoker")]
	public interface IFeedPlugin : global::SocialAuth.Plugin.IPlugin {
		/// <summary>
		/// Like Albums, this wraps a raw java.util.List as IList&lt;Feed&gt;. The Feed element type
		/// is not part of the JNI signature, so only this declaration fixes it.
		/// </summary>
		System.Collections.Generic.IList<Feed> Feeds {
			// The handler name follows the Get<Method>Handler pattern used across this binding,
			// and the connector points at IFeedPluginInvoker.
			[global::Android.Runtime.Register ("getFeeds", "()Ljava/util/List;", "GetGetFeedsHandler:SocialAuth.Plugin.IFeedPluginInvoker, SocialAuth")]
			get ;}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.plugin']/interface[@name='Plugin']"
	[global::Android.Runtime.Register ("org/brickred/socialauth/plugin/Plugin", "", "SocialAuth.Plugin.IPluginInvoker")]
	public interface IPlugin : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Base property for the plugin interfaces here. IAlbumsPlugin, ICareerPlugin and
		/// IFeedPlugin all extend IPlugin and so inherit this getter and setter alongside their own
		/// read-only property.
		/// </summary>
		SocialAuth.Util.ProviderSupport ProviderSupport {
			// The getter takes no arguments and returns
			// org.brickred.socialauth.util.ProviderSupport. The connector names IPluginInvoker,
			// the same type that the derived plugin interfaces do not override for this member.
			[global::Android.Runtime.Register ("getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;", "GetGetProviderSupportHandler:SocialAuth.Plugin.IPluginInvoker, SocialAuth")]
			get ;
			// "(Lorg/brickred/socialauth/util/ProviderSupport;)V" takes one ProviderSupport and
			// returns void. It has its own handler, separate from the getter's, in the same
			// invoker type.
			[global::Android.Runtime.Register ("setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V", "GetSetProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_Handler:SocialAuth.Plugin.IPluginInvoker, SocialAuth")]
			set; }

	}
}
