/*
 * Exposes a Java provider class to .NET through JNI so that managed code can call it and subclass
 * it. Calls from .NET to Java look up a JNI method ID once and cache it in a static field, pack
 * the arguments into a stack-allocated JValue array, and call into the Java object behind Handle.
 * Calls from Java to .NET go the other way: each Register attribute names a handler getter that
 * lazily builds a delegate to a static n_ method. That method finds the managed instance for the
 * JNI pointer, converts the arguments, calls the managed member and converts the result back to a
 * JNI handle. The only shared state is these static caches of the class handle, method IDs and
 * delegates.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Lang;
using Java.Interop;
using SocialAuth.Util;
using System.IO;
using SocialAuth.OauthStrategy;
using Java.IO;

namespace SocialAuth
{
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android runtime not to emit a Java wrapper for this type, so
	/// the named Java class must already exist in the app. Managed subclasses get their own Java
	/// peers, which route the registered methods to the overrides below.
	/// </summary>
	[Register ("org/brickred/socialauth/AbstractProvider", DoNotGenerateAcw=true)]
	public abstract class AbstractProvider
		: Java.Lang.Object, Java.IO.ISerializable, IAuthProvider
	{
		/// <summary>
		/// Mirrors constants of a Java interface; each Register attribute maps the C# name to the
		/// Java field name. Because these are const, their values are compiled into every caller,
		/// so changing one means rebuilding the code that uses it.
		/// </summary>
		public static class InterfaceConsts
		{
			[Register ("EXT_NAMESPACE")]
			public const string ExtNamespace = "http://specs.openid.net/extensions/oauth/1.0";

			[Register ("COUNTRY")]
			public const string Country = "country";

			[Register ("DOB")]
			public const string Dob = "dob";

			[Register ("EMAIL")]
			public const string Email = "email";

			[Register ("FIRST_NAME")]
			public const string FirstName = "firstname";

			[Register ("FULL_NAME")]
			public const string FullName = "fullname";

			[Register ("GENDER")]
			public const string Gender = "gender";

			[Register ("LANGUAGE")]
			public const string Language = "language";

			[Register ("LAST_NAME")]
			public const string LastName = "lastname";

			[Register ("NICK_NAME")]
			public const string NickName = "nickname";

			[Register ("POSTCODE")]
			public const string Postcode = "postcode";
		}

		/// <summary>
		/// Cached global reference to the Java class, filled on the first read of class_ref and
		/// reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref argument does the lookup only while java_class_handle is still zero
		/// and then returns the cached handle. Every method ID lookup below depends on this class
		/// reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/AbstractProvider", ref java_class_handle);
			}
		}

		/// <summary>
		/// Read by the wrapper methods to pick between a virtual and a nonvirtual Java call, and as
		/// the class to run the nonvirtual call against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each wrapper method; only an exact match takes the plain
		/// virtual-call path.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (AbstractProvider); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes ownership of the JNI reference or leaves it with the caller.
		/// </summary>
		protected AbstractProvider (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up on first use and then reused.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// The base call starts with no Java object; the body then creates one unless a handle is
		/// already present.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public AbstractProvider ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, for example when Java
			// created the instance first, so a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own Java peer
			// type so that Java calls to overridden methods reach the managed overrides.
			// StartCreateInstance and FinishCreateInstance are split so that the handle is set
			// before the Java constructor finishes.
			if (GetType () != typeof (AbstractProvider)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Fallback path: builds a plain instance of the Java class itself through its cached
			// no-argument constructor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate cache for the Java-to-.NET callback of getOauthStrategy. The same pattern
		/// repeats for each cb_ field below: null until the runtime first asks for the handler,
		/// then reused.
		/// </summary>
		static Delegate cb_getOauthStrategy;
		/// <summary>
		/// Named by the Register attribute on OauthStrategy, so the runtime calls it when it binds
		/// the Java native method to managed code.
		/// </summary>
		static Delegate GetGetOauthStrategyHandler ()
		{
			if (cb_getOauthStrategy == null)
				cb_getOauthStrategy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOauthStrategy);
			return cb_getOauthStrategy;
		}

		/// <summary>
		/// Entry point when Java calls getOauthStrategy on a managed subclass. jnienv is the JNI
		/// environment and native__this is the Java object; the managed result is turned into a new
		/// local reference for Java to own.
		/// </summary>
		static IntPtr n_GetOauthStrategy (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI reference belongs to the Java caller; the managed
			// wrapper must not release it.
			AbstractProvider __this = Java.Lang.Object.GetObject<AbstractProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OauthStrategy);
		}

		/// <summary>
		/// Java reaches this abstract getter only through the callback above. Subclasses supply the
		/// strategy object, which is passed to Java as an OAuthStrategyBase reference.
		/// </summary>
		protected abstract IOAuthStrategyBase OauthStrategy {
			[Register ("getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;", "GetGetOauthStrategyHandler")]
			get;
		}

		static Delegate cb_getPluginsList;
		/// <summary>
		/// Handler for getPluginsList, built lazily in the same way as the other callbacks.
		/// </summary>
		static Delegate GetGetPluginsListHandler ()
		{
			if (cb_getPluginsList == null)
				cb_getPluginsList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPluginsList);
			return cb_getPluginsList;
		}

		/// <summary>
		/// Converts the managed list into a Java java.util.List local reference with
		/// JavaList&lt;string&gt;, since Java cannot take an IList directly.
		/// </summary>
		static IntPtr n_GetPluginsList (IntPtr jnienv, IntPtr native__this)
		{
			AbstractProvider __this = Java.Lang.Object.GetObject<AbstractProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.PluginsList);
		}

		/// <summary>
		/// Plugin names supplied by each subclass, and Java reads them through the callback above.
		/// </summary>
		protected abstract IList<string> PluginsList {
			[Register ("getPluginsList", "()Ljava/util/List;", "GetGetPluginsListHandler")]
			get;
		}

		static Delegate cb_getPlugin_Ljava_lang_Class_;
		static Delegate GetGetPlugin_Ljava_lang_Class_Handler ()
		{
			if (cb_getPlugin_Ljava_lang_Class_ == null)
				cb_getPlugin_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPlugin_Ljava_lang_Class_);
			return cb_getPlugin_Ljava_lang_Class_;
		}

		/// <summary>
		/// Callback for getPlugin: wraps both the provider and the Class argument without taking
		/// ownership, then hands back the result as a local reference.
		/// </summary>
		static IntPtr n_GetPlugin_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AbstractProvider __this = Java.Lang.Object.GetObject<AbstractProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Class p0 = Java.Lang.Object.GetObject<Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetPlugin (p0));
		}

		static IntPtr id_getPlugin_Ljava_lang_Class_;

		/// <summary>
		/// Java declares this as generic in T, but .NET sees only Java.Lang.Object, so callers must
		/// cast or convert the result themselves. p0 is the Java class of the wanted plugin.
		/// </summary>
		[Register ("getPlugin", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGetPlugin_Ljava_lang_Class_Handler")]
		[JavaTypeParameters (new string [] { "T" })]
		public virtual unsafe Java.Lang.Object GetPlugin (Java.Lang.Class p0)
		{
			// The method ID is looked up once against class_ref and cached. The nonvirtual branch
			// below looks it up again against ThresholdClass on each call.
			if (id_getPlugin_Ljava_lang_Class_ == IntPtr.Zero)
				id_getPlugin_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getPlugin", "(Ljava/lang/Class;)Ljava/lang/Object;");
			// A stack buffer of one JValue holds the single argument for the JNI call; it lives
			// only for the duration of this method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// With an exact type match a normal virtual call is made. Otherwise a nonvirtual call
			// runs the Java class's own implementation, so that an override calling base.GetPlugin
			// does not loop back into itself through its Java peer. TransferLocalRef lets the
			// returned wrapper own the local reference.
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getPlugin_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlugin", "(Ljava/lang/Class;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getPluginsScope_Lorg_brickred_socialauth_util_OAuthConfig_;
		static Delegate GetGetPluginsScope_Lorg_brickred_socialauth_util_OAuthConfig_Handler ()
		{
			if (cb_getPluginsScope_Lorg_brickred_socialauth_util_OAuthConfig_ == null)
				cb_getPluginsScope_Lorg_brickred_socialauth_util_OAuthConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPluginsScope_Lorg_brickred_socialauth_util_OAuthConfig_);
			return cb_getPluginsScope_Lorg_brickred_socialauth_util_OAuthConfig_;
		}

		/// <summary>
		/// Callback for getPluginsScope: reads the OAuthConfig argument without taking ownership,
		/// then turns the managed string result into a new Java string with NewString.
		/// </summary>
		static IntPtr n_GetPluginsScope_Lorg_brickred_socialauth_util_OAuthConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AbstractProvider __this = Java.Lang.Object.GetObject<AbstractProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			OAuthConfig p0 = Java.Lang.Object.GetObject<OAuthConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetPluginsScope (p0));
		}

		static IntPtr id_getPluginsScope_Lorg_brickred_socialauth_util_OAuthConfig_;

		/// <summary>
		/// Builds the scope string through the Java implementation, using the given OAuthConfig.
		/// </summary>
		[Register ("getPluginsScope", "(Lorg/brickred/socialauth/util/OAuthConfig;)Ljava/lang/String;", "GetGetPluginsScope_Lorg_brickred_socialauth_util_OAuthConfig_Handler")]
		public virtual unsafe string GetPluginsScope (OAuthConfig p0)
		{
			if (id_getPluginsScope_Lorg_brickred_socialauth_util_OAuthConfig_ == IntPtr.Zero)
				id_getPluginsScope_Lorg_brickred_socialauth_util_OAuthConfig_ = JNIEnv.GetMethodID (class_ref, "getPluginsScope", "(Lorg/brickred/socialauth/util/OAuthConfig;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// GetString with TransferLocalRef reads the returned Java string into a .NET string
			// and releases the local reference afterwards.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPluginsScope_Lorg_brickred_socialauth_util_OAuthConfig_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPluginsScope", "(Lorg/brickred/socialauth/util/OAuthConfig;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isSupportedPlugin_Ljava_lang_Class_;
		static Delegate GetIsSupportedPlugin_Ljava_lang_Class_Handler ()
		{
			if (cb_isSupportedPlugin_Ljava_lang_Class_ == null)
				cb_isSupportedPlugin_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSupportedPlugin_Ljava_lang_Class_);
			return cb_isSupportedPlugin_Ljava_lang_Class_;
		}

		/// <summary>
		/// Callback for isSupportedPlugin; a bool goes straight back to JNI as a Java boolean with
		/// no handle conversion.
		/// </summary>
		static bool n_IsSupportedPlugin_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AbstractProvider __this = Java.Lang.Object.GetObject<AbstractProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Class p0 = Java.Lang.Object.GetObject<Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSupportedPlugin (p0);
		}

		static IntPtr id_isSupportedPlugin_Ljava_lang_Class_;

		/// <summary>
		/// Asks the Java implementation whether the plugin class p0 is supported by this provider.
		/// </summary>
		[Register ("isSupportedPlugin", "(Ljava/lang/Class;)Z", "GetIsSupportedPlugin_Ljava_lang_Class_Handler")]
		public virtual unsafe bool IsSupportedPlugin (Java.Lang.Class p0)
		{
			if (id_isSupportedPlugin_Ljava_lang_Class_ == IntPtr.Zero)
				id_isSupportedPlugin_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "isSupportedPlugin", "(Ljava/lang/Class;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// Same dispatch rule as GetPlugin: a virtual call on an exact type match, otherwise a
			// nonvirtual call against ThresholdClass.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_isSupportedPlugin_Ljava_lang_Class_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSupportedPlugin", "(Ljava/lang/Class;)Z"), __args);
		}

		static Delegate cb_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_;
		static Delegate GetRefreshToken_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			if (cb_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RefreshToken_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_;
		}

		/// <summary>
		/// Callback for refreshToken: wraps the AccessGrant argument without owning it and calls
		/// the managed method; there is nothing to return.
		/// </summary>
		static void n_RefreshToken_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AbstractProvider __this = Java.Lang.Object.GetObject<AbstractProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			AccessGrant p0 = Java.Lang.Object.GetObject<AccessGrant> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RefreshToken (p0);
		}

		static IntPtr id_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_;

		/// <summary>
		/// Passes the grant p0 to the Java refreshToken. It uses the same virtual-or-nonvirtual
		/// dispatch as the other wrapper methods.
		/// </summary>
		[Register ("refreshToken", "(Lorg/brickred/socialauth/util/AccessGrant;)V", "GetRefreshToken_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
		public virtual unsafe void RefreshToken (AccessGrant p0)
		{
			if (id_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
				id_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "refreshToken", "(Lorg/brickred/socialauth/util/AccessGrant;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refreshToken", "(Lorg/brickred/socialauth/util/AccessGrant;)V"), __args);
		}

		/// <summary>
		/// Cached method ID for registerPlugins.
		/// </summary>
		static IntPtr id_registerPlugins;

		/// <summary>
		/// Not virtual, and its Register attribute names no handler, so no managed override can
		/// stand in for it. The call always reaches the Java method through normal Java dispatch.
		/// </summary>
		[Register ("registerPlugins", "()V", "")]
		public void RegisterPlugins ()
		{
			if (id_registerPlugins == IntPtr.Zero)
				id_registerPlugins = JNIEnv.GetMethodID (class_ref, "registerPlugins", "()V");
			// No arguments, so the call is made without a JValue array.
			JNIEnv.CallVoidMethod (Handle, id_registerPlugins);
		}

		static Delegate cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		static Delegate GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
			return cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for api: turns the three Java strings and two Java maps into .NET values before
		/// calling the abstract Api, then returns the Response as a local reference.
		/// </summary>
		static IntPtr n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			AbstractProvider __this = Java.Lang.Object.GetObject<AbstractProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary presents the java.util.Map as IDictionary<string, string>, and the
			// fourth argument is handled the same way on the next line.
			IDictionary<string, string> p2 = JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> p3 = JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Api (p0, p1, p2, p3, p4));
		}

		/// <summary>
		/// Abstract and implemented by subclasses; Java calls into it through the callback above.
		/// It takes five parameters, two of them string maps, and returns a Response.
		/// </summary>
		[Register ("api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler")]
		public abstract Util.Response Api(string p0, string p1, IDictionary<string, string> p2, IDictionary<string, string> p3, string p4);

		static Delegate cb_getLoginRedirectURL_Ljava_lang_String_;
		static Delegate GetGetLoginRedirectURL_Ljava_lang_String_Handler ()
		{
			if (cb_getLoginRedirectURL_Ljava_lang_String_ == null)
				cb_getLoginRedirectURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLoginRedirectURL_Ljava_lang_String_);
			return cb_getLoginRedirectURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getLoginRedirectURL: reads the Java string argument and returns the managed
		/// result as a new Java string.
		/// </summary>
		static IntPtr n_GetLoginRedirectURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AbstractProvider __this = Java.Lang.Object.GetObject<AbstractProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the managed result, and that string becomes the
			// callback's return value.
			return JNIEnv.NewString (__this.GetLoginRedirectURL (p0));
		}

		/// <summary>
		/// Abstract; subclasses build the URL from p0, which Java passes in as a string.
		/// </summary>
		[Register ("getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLoginRedirectURL_Ljava_lang_String_Handler")]
		public abstract string GetLoginRedirectURL (string p0);

		static Delegate cb_logout;
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Logout);
			return cb_logout;
		}

		/// <summary>
		/// Callback for logout: finds the managed instance and calls Logout; nothing is passed back
		/// to Java.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			AbstractProvider __this = Java.Lang.Object.GetObject<AbstractProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Logout ();
		}

		/// <summary>
		/// Abstract; Java's logout call runs the managed implementation through the callback above.
		/// </summary>
		[Register ("logout", "()V", "GetLogoutHandler")]
		public abstract void Logout ();

		static Delegate cb_setPermission_Lorg_brickred_socialauth_Permission_;
		static Delegate GetSetPermission_Lorg_brickred_socialauth_Permission_Handler ()
		{
			if (cb_setPermission_Lorg_brickred_socialauth_Permission_ == null)
				cb_setPermission_Lorg_brickred_socialauth_Permission_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPermission_Lorg_brickred_socialauth_Permission_);
			return cb_setPermission_Lorg_brickred_socialauth_Permission_;
		}

		/// <summary>
		/// Callback for setPermission: wraps the Permission argument without taking ownership
		/// before passing it on.
		/// </summary>
		static void n_SetPermission_Lorg_brickred_socialauth_Permission_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AbstractProvider __this = Java.Lang.Object.GetObject<AbstractProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Permission p0 = Java.Lang.Object.GetObject<Permission> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPermission (p0);
		}

		/// <summary>
		/// Abstract; subclasses decide how a Permission set from Java or .NET is stored or applied.
		/// </summary>
		[Register ("setPermission", "(Lorg/brickred/socialauth/Permission;)V", "GetSetPermission_Lorg_brickred_socialauth_Permission_Handler")]
		public abstract void SetPermission (Permission p0);

		static Delegate cb_updateStatus_Ljava_lang_String_;
		static Delegate GetUpdateStatus_Ljava_lang_String_Handler ()
		{
			if (cb_updateStatus_Ljava_lang_String_ == null)
				cb_updateStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateStatus_Ljava_lang_String_);
			return cb_updateStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for updateStatus: reads the text argument and returns the managed Response as a
		/// local reference.
		/// </summary>
		static IntPtr n_UpdateStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AbstractProvider __this = Java.Lang.Object.GetObject<AbstractProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateStatus (p0));
		}

		/// <summary>
		/// Abstract; subclasses post the status text p0 and return the Response.
		/// </summary>
		[Register ("updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetUpdateStatus_Ljava_lang_String_Handler")]
		public abstract Util.Response UpdateStatus (string p0);

		static Delegate cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		static Delegate GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Callback for uploadImage: two string arguments and one Java InputStream are converted
		/// before the managed call.
		/// </summary>
		static IntPtr n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			AbstractProvider __this = Java.Lang.Object.GetObject<AbstractProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// InputStreamInvoker presents the Java InputStream as a .NET Stream, so reads from p2
			// go through to the Java stream.
			Stream p2 = InputStreamInvoker.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UploadImage (p0, p1, p2));
		}

		/// <summary>
		/// Abstract; subclasses receive two strings and the image data as a Stream, and return a
		/// Response.
		/// </summary>
		[Register ("uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;", "GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public abstract Util.Response UploadImage (string p0, string p1, Stream p2);

		static Delegate cb_verifyResponse_Ljava_util_Map_;
		static Delegate GetVerifyResponse_Ljava_util_Map_Handler ()
		{
			if (cb_verifyResponse_Ljava_util_Map_ == null)
				cb_verifyResponse_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_VerifyResponse_Ljava_util_Map_);
			return cb_verifyResponse_Ljava_util_Map_;
		}

		/// <summary>
		/// Callback for verifyResponse: converts the Java map of response parameters and returns
		/// the resulting Profile to Java as a local reference.
		/// </summary>
		static IntPtr n_VerifyResponse_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AbstractProvider __this = Java.Lang.Object.GetObject<AbstractProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VerifyResponse (p0));
		}

		/// <summary>
		/// Abstract; subclasses turn the parameter map p0 into a Profile.
		/// </summary>
		[Register ("verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;", "GetVerifyResponse_Ljava_util_Map_Handler")]
		public abstract Profile VerifyResponse (IDictionary<string, string> p0);

		static Delegate cb_getAccessGrant;
		static Delegate GetGetAccessGrantHandler ()
		{
			if (cb_getAccessGrant == null)
				cb_getAccessGrant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessGrant);
			return cb_getAccessGrant;
		}

		/// <summary>
		/// Callback for the AccessGrant getter; the grant object is returned to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetAccessGrant (IntPtr jnienv, IntPtr native__this)
		{
			AbstractProvider __this = Java.Lang.Object.GetObject<AbstractProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AccessGrant);
		}

		static Delegate cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		static Delegate GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			if (cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		}

		/// <summary>
		/// Callback for the AccessGrant setter: wraps the Java argument without owning it and
		/// assigns it through the managed property.
		/// </summary>
		static void n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AbstractProvider __this = Java.Lang.Object.GetObject<AbstractProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			AccessGrant p0 = Java.Lang.Object.GetObject<AccessGrant> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AccessGrant = p0;
		}

		/// <summary>
		/// The getter and the setter each carry their own Register attribute and handler, so Java's
		/// getAccessGrant and setAccessGrant map to the two accessors separately.
		/// </summary>
		public abstract AccessGrant AccessGrant {
			[Register ("getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;", "GetGetAccessGrantHandler")]
			get;
			[Register ("setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V", "GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
			set;
		}

		static Delegate cb_getContactList;
		static Delegate GetGetContactListHandler ()
		{
			if (cb_getContactList == null)
				cb_getContactList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContactList);
			return cb_getContactList;
		}

		/// <summary>
		/// Callback for getContactList; JavaList&lt;Contact&gt; converts the managed list into a
		/// java.util.List for Java.
		/// </summary>
		static IntPtr n_GetContactList (IntPtr jnienv, IntPtr native__this)
		{
			AbstractProvider __this = Java.Lang.Object.GetObject<AbstractProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<Contact>.ToLocalJniHandle (__this.ContactList);
		}

		/// <summary>
		/// Abstract; subclasses return the contacts as a list that Java reads through the callback
		/// above.
		/// </summary>
		public abstract IList<Contact> ContactList {
			[Register ("getContactList", "()Ljava/util/List;", "GetGetContactListHandler")]
			get;
		}

		static Delegate cb_getProviderId;
		static Delegate GetGetProviderIdHandler ()
		{
			if (cb_getProviderId == null)
				cb_getProviderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProviderId);
			return cb_getProviderId;
		}

		/// <summary>
		/// Callback for getProviderId; NewString turns the managed id into a Java string.
		/// </summary>
		static IntPtr n_GetProviderId (IntPtr jnienv, IntPtr native__this)
		{
			AbstractProvider __this = Java.Lang.Object.GetObject<AbstractProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProviderId);
		}

		/// <summary>
		/// Abstract; each subclass returns its own id string.
		/// </summary>
		public abstract string ProviderId {
			[Register ("getProviderId", "()Ljava/lang/String;", "GetGetProviderIdHandler")]
			get;
		}

		static Delegate cb_getUserProfile;
		static Delegate GetGetUserProfileHandler ()
		{
			if (cb_getUserProfile == null)
				cb_getUserProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserProfile);
			return cb_getUserProfile;
		}

		/// <summary>
		/// Callback for getUserProfile; the managed Profile goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetUserProfile (IntPtr jnienv, IntPtr native__this)
		{
			AbstractProvider __this = Java.Lang.Object.GetObject<AbstractProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserProfile);
		}

		/// <summary>
		/// Abstract; subclasses return the Profile that Java reads through getUserProfile.
		/// </summary>
		public abstract Profile UserProfile {
			[Register ("getUserProfile", "()Lorg/brickred/socialauth/Profile;", "GetGetUserProfileHandler")]
			get;
		}
	}
}
