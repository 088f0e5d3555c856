/*
 * Wraps a Java OAuth1 object so managed code can call it, and lets Java call managed overrides
 * back. For outgoing calls, each public virtual member resolves a Java method ID once and caches
 * it. It then turns its managed arguments into JNI local references, invokes the Java method,
 * converts the result back, and releases the local references in a finally block. Incoming calls
 * go the other way: Java reaches the static n_ handlers through delegates that the Get…Handler
 * methods build once, and each handler finds the managed peer and calls the matching virtual
 * member. The class handle, method IDs and delegates are static, so every instance shares them
 * once they are filled.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace SocialAuth.OauthStrategy {
	/// <summary>
	/// Binds this managed type to the named Java class; DoNotGenerateAcw=true means no Android
	/// callable wrapper is produced for this type itself, only for managed subclasses.
	/// </summary>
	[global::Android.Runtime.Register ("org/brickred/socialauth/oauthstrategy/OAuth1", DoNotGenerateAcw=true)]
	public class OAuth1 : Java.Lang.Object, global::SocialAuth.OauthStrategy.IOAuthStrategyBase, global::Java.IO.ISerializable {
		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it; the new modifier hides
		/// the base member of the same name so this class keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access; passing java_class_handle by ref lets FindClass
		/// store the result, so later reads return the cached handle instead of looking the class
		/// up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/oauthstrategy/OAuth1", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementation the nonvirtual calls below target when the runtime
		/// type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every member: equal means the instance is exactly OAuth1
		/// and normal virtual dispatch is used, otherwise the nonvirtual path runs.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (OAuth1); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example when GetObject surfaces one to
		/// managed code; transfer tells the base class whether this wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected OAuth1 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, resolved on the first exact-type construction and reused
		/// afterwards.
		/// </summary>
		static IntPtr id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_Ljava_util_Map_;
		/// <summary>
		/// Creates a new Java OAuth1 from a config object and a string map. The base call starts
		/// with no handle, and the body then allocates and constructs the Java peer.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/brickred/socialauth/util/OAuthConfig;Ljava/util/Map;)V", "")]
		public unsafe OAuth1 (global::SocialAuth.Util.OAuthConfig p0, global::System.Collections.Generic.IDictionary<string, string> p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this instance, so the method
			// returns early and no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The dictionary becomes a Java map local reference, which must be deleted after the
			// call. p0 is already a Java object wrapper and is passed directly.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			// The try makes sure the map's local reference is released even if construction
			// throws.
			try {
				// Two slots, filled in the same order as the JNI signature: config first, map
				// second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// For a managed subclass the runtime type is passed, so the Java side instantiates
				// the subclass's own Java counterpart; the signature string is used because the
				// cached ID belongs to OAuth1's class.
				if (GetType () != typeof (OAuth1)) {
					// SetHandle binds the new reference to this instance before the Java
					// constructor completes, so callbacks made during construction can find the
					// managed peer.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/brickred/socialauth/util/OAuthConfig;Ljava/util/Map;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Completes construction with the same argument array once the handle is
					// bound.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/brickred/socialauth/util/OAuthConfig;Ljava/util/Map;)V", __args);
					// Returning here keeps the exact-type path below from creating a second Java
					// object.
					return;
				}

				// The constructor ID is looked up once and cached; it is valid only against
				// class_ref.
				if (id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_Ljava_util_Map_ == IntPtr.Zero)
					id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/util/OAuthConfig;Ljava/util/Map;)V");
				// The exact-type path allocates through class_ref and the cached constructor ID,
				// and takes over the returned local reference.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_Ljava_util_Map_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object using the same arguments.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_Ljava_util_Map_, __args);
			} finally {
				// Releases only this frame's handle to the converted map; the Java object's own
				// references are not affected.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into getAccessGrant, created on first request.
		/// </summary>
		static Delegate cb_getAccessGrant;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; it returns a delegate over n_GetAccessGrant
		/// and builds it only the first time, reusing it after that.
		/// </summary>
		static Delegate GetGetAccessGrantHandler ()
		{
			// A null field means no delegate has been built yet; JNINativeWrapper.CreateDelegate
			// wraps the handler so managed exceptions are handled at the JNI boundary.
			if (cb_getAccessGrant == null)
				cb_getAccessGrant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessGrant);
			return cb_getAccessGrant;
		}

		/// <summary>
		/// Entry point when Java calls getAccessGrant on a managed subclass. It finds the managed
		/// peer without taking ownership of native__this, reads the AccessGrant property (which may
		/// be overridden), and returns a new local reference to the result.
		/// </summary>
		static IntPtr n_GetAccessGrant (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.OAuth1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AccessGrant);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls into setAccessGrant.
		/// </summary>
		static Delegate cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the setter's Register attribute; builds the delegate over the setter handler on
		/// first use and reuses it afterwards.
		/// </summary>
		static Delegate GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			if (cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		}

		/// <summary>
		/// Java-to-managed setter entry; it returns nothing because the Java method is void.
		/// </summary>
		static void n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: the references belong to the Java caller, so the managed wrappers
			// must not free them.
			global::SocialAuth.OauthStrategy.OAuth1 __this = global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.OAuth1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java AccessGrant so the managed setter receives a typed object.
			global::SocialAuth.Util.AccessGrant p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a subclass override of the setter runs.
			__this.AccessGrant = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAccessGrant, filled lazily.
		/// </summary>
		static IntPtr id_getAccessGrant;
		/// <summary>
		/// Method ID for setAccessGrant, filled lazily.
		/// </summary>
		static IntPtr id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		/// <summary>
		/// Reads and writes the access grant stored on the Java object; each access crosses JNI and
		/// wraps the returned reference.
		/// </summary>
		public virtual unsafe global::SocialAuth.Util.AccessGrant AccessGrant {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/class[@name='OAuth1']/method[@name='getAccessGrant' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;", "GetGetAccessGrantHandler")]
			get {
				// The ID is resolved against class_ref only once; later reads reuse it.
				if (id_getAccessGrant == IntPtr.Zero)
					id_getAccessGrant = JNIEnv.GetMethodID (class_ref, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;");
				// Exact type means a plain virtual call. A subclass instead gets a nonvirtual call
				// against ThresholdClass, with the ID looked up on every call, so a subclass
				// override that calls base reaches Java's implementation and does not loop back
				// into itself.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAccessGrant), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;")), JniHandleOwnership.TransferLocalRef);
			}
			// The setter has its own Register entry and handler so Java can call a managed
			// override of it.
			[global::Android.Runtime.Register ("setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V", "GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
			set {
				// Lazily resolves and caches the setter's method ID.
				if (id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
					id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V");
				// One slot for the single argument; value is a Java object wrapper and goes in
				// directly, so no local reference has to be released afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same exact-type check as the getter: virtual call for OAuth1 itself, nonvirtual
				// against ThresholdClass for subclasses.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into the one-argument executeFeed.
		/// </summary>
		static Delegate cb_executeFeed_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the one-string ExecuteFeed; builds the delegate on
		/// first use.
		/// </summary>
		static Delegate GetExecuteFeed_Ljava_lang_String_Handler ()
		{
			if (cb_executeFeed_Ljava_lang_String_ == null)
				cb_executeFeed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteFeed_Ljava_lang_String_);
			return cb_executeFeed_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string, calls the virtual ExecuteFeed, and returns
		/// a new local reference to the resulting Response.
		/// </summary>
		static IntPtr n_ExecuteFeed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.OauthStrategy.OAuth1 __this = global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.OAuth1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecuteFeed (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the one-string executeFeed overload; kept apart from the five-argument
		/// overload because the JNI signatures differ.
		/// </summary>
		static IntPtr id_executeFeed_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/class[@name='OAuth1']/method[@name='executeFeed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("executeFeed", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetExecuteFeed_Ljava_lang_String_Handler")]
		public virtual unsafe global::SocialAuth.Util.Response ExecuteFeed (string p0)
		{
			// Resolved once and reused on later calls.
			if (id_executeFeed_Ljava_lang_String_ == IntPtr.Zero)
				id_executeFeed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "executeFeed", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// The string becomes a new Java local reference, which the finally block deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::SocialAuth.Util.Response __ret;
				// Virtual call for the exact type; the returned local reference is handed to
				// GetObject with TransferLocalRef, so the wrapper takes it over.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_executeFeed_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeFeed", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				// The result is returned from inside the try so the finally block still releases
				// the argument reference.
				return __ret;
			} finally {
				// Runs whether or not the Java call throws, so each NewString is matched by
				// exactly one delete.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into the five-argument executeFeed.
		/// </summary>
		static Delegate cb_executeFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the five-argument overload's Register attribute; builds the delegate on first
		/// use.
		/// </summary>
		static Delegate GetExecuteFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_executeFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_executeFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
			return cb_executeFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives five Java arguments. Strings and maps are converted into managed types in
		/// signature order before the virtual overload is called.
		/// </summary>
		static IntPtr n_ExecuteFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::SocialAuth.OauthStrategy.OAuth1 __this = global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.OAuth1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java map as an IDictionary without taking ownership of the caller's
			// reference.
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			// The second map argument is wrapped the same way, as IDictionary<string, string>.
			global::System.Collections.Generic.IDictionary<string, string> p3 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Response produced by the managed override.
			return JNIEnv.ToLocalJniHandle (__this.ExecuteFeed (p0, p1, p2, p3, p4));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the five-argument overload, filled lazily.
		/// </summary>
		static IntPtr id_executeFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/class[@name='OAuth1']/method[@name='executeFeed' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.String[]&gt;'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("executeFeed", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetExecuteFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual unsafe global::SocialAuth.Util.Response ExecuteFeed (string p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::System.Collections.Generic.IDictionary<string, string> p3, string p4)
		{
			// The signature string lists the two strings, the two maps and the final string in the
			// order the argument array uses.
			if (id_executeFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_executeFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "executeFeed", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// Five local references are created here, one per argument, and every one of them is
			// deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Each dictionary becomes its own Java map local reference.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Five slots: indexes 0 to 4 follow the signature, so slot 2 is the first map and
				// slot 4 is the trailing string.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				global::SocialAuth.Util.Response __ret;
				// Same dispatch split as the other members; the subclass path resolves the ID
				// against ThresholdClass on every call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_executeFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeFeed", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// All five argument references are released in the finally, so none is left behind
				// when the call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into getLoginRedirectURL.
		/// </summary>
		static Delegate cb_getLoginRedirectURL_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in GetLoginRedirectURL's Register attribute; builds the delegate on first use.
		/// </summary>
		static Delegate GetGetLoginRedirectURL_Ljava_lang_String_Handler ()
		{
			if (cb_getLoginRedirectURL_Ljava_lang_String_ == null)
				cb_getLoginRedirectURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLoginRedirectURL_Ljava_lang_String_);
			return cb_getLoginRedirectURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string, calls the virtual GetLoginRedirectURL, and returns
		/// the managed string result as a new Java string.
		/// </summary>
		static IntPtr n_GetLoginRedirectURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.OauthStrategy.OAuth1 __this = global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.OAuth1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A string result needs NewString rather than ToLocalJniHandle because the result is a
			// managed string, not a Java object wrapper.
			return JNIEnv.NewString (__this.GetLoginRedirectURL (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLoginRedirectURL, filled lazily.
		/// </summary>
		static IntPtr id_getLoginRedirectURL_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/class[@name='OAuth1']/method[@name='getLoginRedirectURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLoginRedirectURL_Ljava_lang_String_Handler")]
		public virtual unsafe string GetLoginRedirectURL (string p0)
		{
			// Resolved once against class_ref and reused.
			if (id_getLoginRedirectURL_Ljava_lang_String_ == IntPtr.Zero)
				id_getLoginRedirectURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;");
			// The argument string becomes a local reference that the finally block releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				// GetString with TransferLocalRef converts the returned Java string and takes
				// ownership of its reference.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLoginRedirectURL_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the argument string whether the call succeeds or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into logout.
		/// </summary>
		static Delegate cb_logout;
#pragma warning disable 0169
		/// <summary>
		/// Named in Logout's Register attribute; builds the delegate over n_Logout on first use.
		/// </summary>
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Logout);
			return cb_logout;
		}

		/// <summary>
		/// A void entry with no arguments: it only finds the managed peer and calls its virtual
		/// Logout.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.OAuth1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Logout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for logout, filled lazily.
		/// </summary>
		static IntPtr id_logout;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/class[@name='OAuth1']/method[@name='logout' and count(parameter)=0]"
		[global::Android.Runtime.Register ("logout", "()V", "GetLogoutHandler")]
		public virtual void Logout ()
		{
			// The ID is cached after the first call.
			if (id_logout == IntPtr.Zero)
				id_logout = JNIEnv.GetMethodID (class_ref, "logout", "()V");
			// With no arguments there is no argument array and nothing to release, so this member
			// needs no try/finally.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logout);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logout", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls into setAccessTokenParameterName.
		/// </summary>
		static Delegate cb_setAccessTokenParameterName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetAccessTokenParameterName; builds the delegate on
		/// first use.
		/// </summary>
		static Delegate GetSetAccessTokenParameterName_Ljava_lang_String_Handler ()
		{
			if (cb_setAccessTokenParameterName_Ljava_lang_String_ == null)
				cb_setAccessTokenParameterName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccessTokenParameterName_Ljava_lang_String_);
			return cb_setAccessTokenParameterName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string and forwards it to the virtual setter, so a subclass override
		/// receives it.
		/// </summary>
		static void n_SetAccessTokenParameterName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.OauthStrategy.OAuth1 __this = global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.OAuth1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessTokenParameterName (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setAccessTokenParameterName, filled lazily.
		/// </summary>
		static IntPtr id_setAccessTokenParameterName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/class[@name='OAuth1']/method[@name='setAccessTokenParameterName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setAccessTokenParameterName", "(Ljava/lang/String;)V", "GetSetAccessTokenParameterName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAccessTokenParameterName (string p0)
		{
			// Resolved once and reused.
			if (id_setAccessTokenParameterName_Ljava_lang_String_ == IntPtr.Zero)
				id_setAccessTokenParameterName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAccessTokenParameterName", "(Ljava/lang/String;)V");
			// Creates the string argument's local reference, which is released in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual call for the exact type; nonvirtual call against ThresholdClass for
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccessTokenParameterName_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessTokenParameterName", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the argument string on every path out of the method.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into setPermission.
		/// </summary>
		static Delegate cb_setPermission_Lorg_brickred_socialauth_Permission_;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetPermission's Register attribute; builds the delegate on first use.
		/// </summary>
		static Delegate GetSetPermission_Lorg_brickred_socialauth_Permission_Handler ()
		{
			if (cb_setPermission_Lorg_brickred_socialauth_Permission_ == null)
				cb_setPermission_Lorg_brickred_socialauth_Permission_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPermission_Lorg_brickred_socialauth_Permission_);
			return cb_setPermission_Lorg_brickred_socialauth_Permission_;
		}

		/// <summary>
		/// Wraps the incoming Java Permission without taking ownership and passes it to the virtual
		/// SetPermission.
		/// </summary>
		static void n_SetPermission_Lorg_brickred_socialauth_Permission_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.OauthStrategy.OAuth1 __this = global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.OAuth1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the reference with the Java caller.
			global::SocialAuth.Permission p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Permission> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPermission (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPermission, filled lazily.
		/// </summary>
		static IntPtr id_setPermission_Lorg_brickred_socialauth_Permission_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/class[@name='OAuth1']/method[@name='setPermission' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.Permission']]"
		[global::Android.Runtime.Register ("setPermission", "(Lorg/brickred/socialauth/Permission;)V", "GetSetPermission_Lorg_brickred_socialauth_Permission_Handler")]
		public virtual unsafe void SetPermission (global::SocialAuth.Permission p0)
		{
			// Resolved once and reused.
			if (id_setPermission_Lorg_brickred_socialauth_Permission_ == IntPtr.Zero)
				id_setPermission_Lorg_brickred_socialauth_Permission_ = JNIEnv.GetMethodID (class_ref, "setPermission", "(Lorg/brickred/socialauth/Permission;)V");
			// p0 is a Java object wrapper passed straight into the argument slot; since no local
			// reference is created, there is no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same exact-type dispatch split as the other void members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPermission_Lorg_brickred_socialauth_Permission_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPermission", "(Lorg/brickred/socialauth/Permission;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls into setScope.
		/// </summary>
		static Delegate cb_setScope_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetScope's Register attribute; builds the delegate on first use.
		/// </summary>
		static Delegate GetSetScope_Ljava_lang_String_Handler ()
		{
			if (cb_setScope_Ljava_lang_String_ == null)
				cb_setScope_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScope_Ljava_lang_String_);
			return cb_setScope_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string and calls the virtual SetScope.
		/// </summary>
		static void n_SetScope_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.OauthStrategy.OAuth1 __this = global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.OAuth1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetScope (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setScope, filled lazily.
		/// </summary>
		static IntPtr id_setScope_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/class[@name='OAuth1']/method[@name='setScope' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setScope", "(Ljava/lang/String;)V", "GetSetScope_Ljava_lang_String_Handler")]
		public virtual unsafe void SetScope (string p0)
		{
			// Resolved once and reused.
			if (id_setScope_Ljava_lang_String_ == IntPtr.Zero)
				id_setScope_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScope", "(Ljava/lang/String;)V");
			// Creates the scope string's local reference; the finally block releases it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual call for the exact type, nonvirtual against ThresholdClass for
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setScope_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScope", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the scope string whether the call returns or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into the seven-argument uploadImage.
		/// </summary>
		static Delegate cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in UploadImage's Register attribute; builds the delegate on first use.
		/// </summary>
		static Delegate GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Handler ()
		{
			if (cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ == null)
				cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_);
			return cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives seven Java arguments and converts each into its managed form in signature order
		/// before calling the virtual UploadImage.
		/// </summary>
		static IntPtr n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::SocialAuth.OauthStrategy.OAuth1 __this = global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.OAuth1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p3 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// The Java InputStream is wrapped as a managed Stream without taking over the caller's
			// reference.
			global::System.IO.Stream p5 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p5, JniHandleOwnership.DoNotTransfer);
			string p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Response from the managed override.
			return JNIEnv.ToLocalJniHandle (__this.UploadImage (p0, p1, p2, p3, p4, p5, p6));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for uploadImage, filled lazily.
		/// </summary>
		static IntPtr id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/class[@name='OAuth1']/method[@name='uploadImage' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.String[]&gt;'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.io.InputStream'] and parameter[7][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Handler")]
		public virtual unsafe global::SocialAuth.Util.Response UploadImage (string p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::System.Collections.Generic.IDictionary<string, string> p3, string p4, global::System.IO.Stream p5, string p6)
		{
			// The signature string lists seven parameters: two strings, two maps, a string, an
			// InputStream and a string.
			if (id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// Seven local references are created here, in signature order, and each is deleted in
			// the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// The managed Stream is exposed to Java as an InputStream through an adapter and gets
			// its own local reference.
			IntPtr native_p5 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p5);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			try {
				// Seven slots: the stream goes in slot 5 and the trailing string in slot 6,
				// matching the signature.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (native_p6);
				global::SocialAuth.Util.Response __ret;
				// Same dispatch split: a cached ID for the exact type, a per-call lookup against
				// ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// All seven argument references are released, including the stream adapter's, on
				// every exit path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p6);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into the one-map verifyResponse.
		/// </summary>
		static Delegate cb_verifyResponse_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the one-argument VerifyResponse's Register attribute; builds the delegate on
		/// first use.
		/// </summary>
		static Delegate GetVerifyResponse_Ljava_util_Map_Handler ()
		{
			if (cb_verifyResponse_Ljava_util_Map_ == null)
				cb_verifyResponse_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_VerifyResponse_Ljava_util_Map_);
			return cb_verifyResponse_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the incoming Java map as a dictionary, calls the virtual VerifyResponse, and
		/// returns a new local reference to the AccessGrant.
		/// </summary>
		static IntPtr n_VerifyResponse_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.OauthStrategy.OAuth1 __this = global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.OAuth1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VerifyResponse (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the map-only verifyResponse, kept apart from the overload that also takes
		/// a string.
		/// </summary>
		static IntPtr id_verifyResponse_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/class[@name='OAuth1']/method[@name='verifyResponse' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/util/AccessGrant;", "GetVerifyResponse_Ljava_util_Map_Handler")]
		public virtual unsafe global::SocialAuth.Util.AccessGrant VerifyResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// Resolved once and reused.
			if (id_verifyResponse_Ljava_util_Map_ == IntPtr.Zero)
				id_verifyResponse_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/util/AccessGrant;");
			// The dictionary becomes a Java map local reference, released in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::SocialAuth.Util.AccessGrant __ret;
				// The returned AccessGrant reference is taken over by GetObject through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod  (Handle, id_verifyResponse_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/util/AccessGrant;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the map reference on every exit path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into the map-and-string verifyResponse.
		/// </summary>
		static Delegate cb_verifyResponse_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the two-argument VerifyResponse's Register attribute; builds the delegate on
		/// first use.
		/// </summary>
		static Delegate GetVerifyResponse_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_verifyResponse_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_verifyResponse_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_VerifyResponse_Ljava_util_Map_Ljava_lang_String_);
			return cb_verifyResponse_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the map and the string in signature order, then calls the two-argument virtual
		/// overload.
		/// </summary>
		static IntPtr n_VerifyResponse_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::SocialAuth.OauthStrategy.OAuth1 __this = global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.OAuth1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the AccessGrant the managed override produced.
			return JNIEnv.ToLocalJniHandle (__this.VerifyResponse (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the map-and-string verifyResponse, filled lazily.
		/// </summary>
		static IntPtr id_verifyResponse_Ljava_util_Map_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.oauthstrategy']/class[@name='OAuth1']/method[@name='verifyResponse' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("verifyResponse", "(Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/AccessGrant;", "GetVerifyResponse_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual unsafe global::SocialAuth.Util.AccessGrant VerifyResponse (global::System.Collections.Generic.IDictionary<string, string> p0, string p1)
		{
			// Resolved once and reused.
			if (id_verifyResponse_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_verifyResponse_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "verifyResponse", "(Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/AccessGrant;");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			// The map is converted before the string, matching slots 0 and 1 of the argument
			// array.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::SocialAuth.Util.AccessGrant __ret;
				// Exact type uses a plain virtual call; subclasses use a nonvirtual call against
				// ThresholdClass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod  (Handle, id_verifyResponse_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyResponse", "(Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/AccessGrant;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both argument references are released whether the call returns or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
