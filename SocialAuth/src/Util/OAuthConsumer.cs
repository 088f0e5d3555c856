/*
 * Wraps a Java OAuth consumer object so C# code can create one, call its methods and override them
 * in subclasses, with every call crossing through JNI. Calls from C# share one path: look up and
 * cache a method ID against class_ref, turn any C# strings, dictionaries and streams into Java
 * local references packed into a stack JValue array, then call the Java method and wrap any
 * result. Exact instances get a virtual call, and C# subclasses get a non-virtual call to the Java
 * implementation. Calls from Java go through lazily built delegates over the n_ methods, which
 * wrap the raw handles and call the virtual C# member so an override runs. Static fields hold the
 * class reference, method IDs and delegates, shared by all instances, and a nested static class
 * mirrors the Java class's string constants.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;


namespace SocialAuth.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']"
	[global::Android.Runtime.Register ("org/brickred/socialauth/util/OAuthConsumer", DoNotGenerateAcw=true)]
	public class OAuthConsumer : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// JNI class reference filled in by FindClass on first use; passed by ref so the lookup
		/// happens once and later reads reuse it. The new modifier hides the inherited member of
		/// the same name, so this class keeps its own handle.
		/// </summary>
		new internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and the constructor's exact-type path read this property, so the
		/// Java class is resolved on the first call that needs it, while the backing field is still
		/// zero.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/util/OAuthConsumer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base wrapper the Java class whose own implementations the non-virtual branches
		/// below call; ThresholdType decides when those branches are taken.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this value. Equal means the object is exactly this
		/// wrapper and a normal virtual JNI call is made; any other type is a C# subclass and the
		/// call goes non-virtually to ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (OAuthConsumer); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped instead of created: the handle is taken as
		/// given, and the ownership value tells the base whether to take over the reference or
		/// leave it with the caller.
		/// </summary>
		protected OAuthConsumer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Method ID of the Java constructor taking the configuration object; looked up by the
		/// exact-type path on first construction and reused for every later instance.
		/// </summary>
		static IntPtr id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/constructor[@name='OAuthConsumer' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.OAuthConfig']]"
		[Register (".ctor", "(Lorg/brickred/socialauth/util/OAuthConfig;)V", "")]
		public unsafe OAuthConsumer (global::SocialAuth.Util.OAuthConfig p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves no handle, so a non-zero handle here means a Java object is
			// already attached to this instance; returning keeps a second Java object from being
			// created for it.
			if (Handle != IntPtr.Zero)
				return;

			// One slot for the single constructor argument; stackalloc memory lives only for this
			// call and needs no freeing.
			JValue* __args = stackalloc JValue [1];
			// A JValue built from a wrapper object carries that object's existing handle, so no
			// local reference is created here and none is deleted later.
			__args [0] = new JValue (p0);
			// For a C# subclass the Java object must be created as the subclass's own Java type,
			// so this path passes the C# Type and a signature string instead of the cached
			// class_ref and method ID.
			if (GetType () != typeof (OAuthConsumer)) {
				// StartCreateInstance returns a local reference; TransferLocalRef lets SetHandle
				// take ownership of it, so this object holds the Java instance beyond the current
				// JNI frame.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/brickred/socialauth/util/OAuthConfig;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two: the handle is set before FinishCreateInstance runs the
				// Java constructor, so any call the constructor makes back into overridden members
				// can already find this C# instance.
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/brickred/socialauth/util/OAuthConfig;)V", __args);
				// Returning here stops the exact-type path below from building a second Java
				// object for a subclass.
				return;
			}

			// Method ID looked up once and stored in the static field; a zero value is the only
			// sign that the lookup has not happened yet.
			if (id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_ == IntPtr.Zero)
				id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/util/OAuthConfig;)V");
			// Exact-type path: allocates an instance of the class from class_ref using the cached
			// constructor ID, again handing the local reference over to this object.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_, __args), JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object just bound to Handle, with the same argument
			// slot.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_, __args);
		}

		/// <summary>
		/// Delegate Java calls when getConfig runs on a C# subclass instance; kept in a static so
		/// it is built once and stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_getConfig;
#pragma warning disable 0169
		static Delegate GetGetConfigHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetConfig so a C# exception is handled at
			// the JNI boundary instead of unwinding through native frames.
			if (cb_getConfig == null)
				cb_getConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfig);
			return cb_getConfig;
		}

		/// <summary>
		/// Entry point from Java: native__this is borrowed, so DoNotTransfer leaves the reference
		/// with the caller while the lookup returns the C# instance bound to that Java object.
		/// </summary>
		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Util.OAuthConsumer __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.OAuthConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads Config through the virtual property so a subclass override supplies the value;
			// ToLocalJniHandle hands Java a fresh local reference as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Config);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getConfig, cached on the first read of Config.
		/// </summary>
		static IntPtr id_getConfig;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/method[@name='getConfig' and count(parameter)=0]"
		public virtual unsafe global::SocialAuth.Util.OAuthConfig Config {
			// Ties the getter to Java getConfig and names the handler above, so when a subclass
			// overrides Config, Java's calls to getConfig land in that override.
			[Register ("getConfig", "()Lorg/brickred/socialauth/util/OAuthConfig;", "GetGetConfigHandler")]
			get {
				// Same lazy lookup pattern as the constructor: zero means not yet resolved.
				if (id_getConfig == IntPtr.Zero)
					id_getConfig = JNIEnv.GetMethodID (class_ref, "getConfig", "()Lorg/brickred/socialauth/util/OAuthConfig;");
				// Exact type: a virtual call lets Java dispatch normally. Subclass: a non-virtual
				// call runs the Java base method directly, because a virtual call would come back
				// into the C# override and recurse when that override reads base.Config.
				// TransferLocalRef gives the returned reference to GetObject, which releases it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.OAuthConfig> (JNIEnv.CallObjectMethod  (Handle, id_getConfig), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.OAuthConfig> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfig", "()Lorg/brickred/socialauth/util/OAuthConfig;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for buildAuthUrl overrides; built at most once by the handler below.
		/// </summary>
		static Delegate cb_buildAuthUrl_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in BuildAuthUrl's Register attribute; the cast fixes the delegate shape as
		/// five handles in and one handle out.
		/// </summary>
		static Delegate GetBuildAuthUrl_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Ljava_lang_String_Handler ()
		{
			if (cb_buildAuthUrl_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Ljava_lang_String_ == null)
				cb_buildAuthUrl_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildAuthUrl_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Ljava_lang_String_);
			return cb_buildAuthUrl_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# path for buildAuthUrl: env, this, two strings and a grant arrive as raw
		/// handles and are wrapped before the virtual BuildAuthUrl is called.
		/// </summary>
		static IntPtr n_BuildAuthUrl_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::SocialAuth.Util.OAuthConsumer __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.OAuthConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's characters into a new C# string; DoNotTransfer
			// leaves the argument reference to the JNI frame that owns it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the C# wrapper bound to the Java grant, borrowing its reference.
			global::SocialAuth.Util.AccessGrant p1 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The StringBuilder result goes back to Java as a new local reference through
			// ToLocalJniHandle.
			return JNIEnv.ToLocalJniHandle (__this.BuildAuthUrl (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for buildAuthUrl, keyed by its full three-argument signature.
		/// </summary>
		static IntPtr id_buildAuthUrl_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/method[@name='buildAuthUrl' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.brickred.socialauth.util.AccessGrant'] and parameter[3][@type='java.lang.String']]"
		[Register ("buildAuthUrl", "(Ljava/lang/String;Lorg/brickred/socialauth/util/AccessGrant;Ljava/lang/String;)Ljava/lang/StringBuilder;", "GetBuildAuthUrl_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.StringBuilder BuildAuthUrl (string p0, global::SocialAuth.Util.AccessGrant p1, string p2)
		{
			// Resolved against class_ref on the first call from any instance, then reused.
			if (id_buildAuthUrl_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Ljava_lang_String_ == IntPtr.Zero)
				id_buildAuthUrl_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "buildAuthUrl", "(Ljava/lang/String;Lorg/brickred/socialauth/util/AccessGrant;Ljava/lang/String;)Ljava/lang/StringBuilder;");
			// NewString creates a Java copy of each C# string as a local reference; both are
			// released in the finally block whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Slots follow the Java signature order: 0 and 2 hold the new string references,
				// and 1 holds the grant's own handle, which its wrapper owns and which is
				// therefore never deleted here.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				global::Java.Lang.StringBuilder __ret;
				// Exact type takes the cached ID; a subclass looks the ID up against
				// ThresholdClass on each call and invokes it non-virtually. The Java StringBuilder
				// comes back wrapped as Java.Lang.StringBuilder.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (JNIEnv.CallObjectMethod (Handle, id_buildAuthUrl_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildAuthUrl", "(Ljava/lang/String;Lorg/brickred/socialauth/util/AccessGrant;Ljava/lang/String;)Ljava/lang/StringBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the two string references created above are freed; deleting p1's handle
				// would leave the caller's AccessGrant with a dead reference.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Callback delegate for generateSignature overrides, shared by all instances.
		/// </summary>
		static Delegate cb_generateSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in GenerateSignature's Register attribute; the delegate takes seven
		/// handles (env, this, five arguments) and returns one.
		/// </summary>
		static Delegate GetGenerateSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			if (cb_generateSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_generateSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_generateSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_;
		}

		/// <summary>
		/// Java-to-C# path for generateSignature: wraps three strings, a map and a grant, then
		/// calls the virtual C# method so an override computes the signature.
		/// </summary>
		static IntPtr n_GenerateSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::SocialAuth.Util.OAuthConsumer __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.OAuthConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.FromJniHandle presents the incoming java.util.Map as an IDictionary
			// of string pairs without taking over its reference.
			global::System.Collections.Generic.IDictionary<string, string> p3 = JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.AccessGrant p4 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The C# string result is turned into a new Java string, whose local reference becomes
			// the value Java receives.
			return JNIEnv.NewString (__this.GenerateSignature (p0, p1, p2, p3, p4));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for generateSignature, keyed by its five-argument signature.
		/// </summary>
		static IntPtr id_generateSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/method[@name='generateSignature' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[5][@type='org.brickred.socialauth.util.AccessGrant']]"
		[Register ("generateSignature", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lorg/brickred/socialauth/util/AccessGrant;)Ljava/lang/String;", "GetGenerateSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
		public virtual unsafe string GenerateSignature (string p0, string p1, string p2, global::System.Collections.Generic.IDictionary<string, string> p3, global::SocialAuth.Util.AccessGrant p4)
		{
			// Looked up once, on the first call, against class_ref.
			if (id_generateSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
				id_generateSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "generateSignature", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lorg/brickred/socialauth/util/AccessGrant;)Ljava/lang/String;");
			// Three Java strings are created up front, in argument order; each is a local
			// reference released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// ToLocalJniHandle produces a java.util.Map local reference for the dictionary; like
			// the strings, it is deleted after the call.
			IntPtr native_p3 = JavaDictionary<string, string>.ToLocalJniHandle (p3);
			try {
				// Layout for five arguments: slots 0 to 2 hold the strings, 3 the map and 4 the
				// grant's handle. That gives four references to free (slots 0 to 3) and one that
				// stays borrowed (slot 4).
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				string __ret;
				// GetString with TransferLocalRef copies the returned Java string into a C# string
				// and releases the returned reference in the same step.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_generateSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "generateSignature", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lorg/brickred/socialauth/util/AccessGrant;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the four references created before the try, in creation order; the grant's
				// handle is left alone.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Callback delegate for getAccessToken overrides.
		/// </summary>
		static Delegate cb_getAccessToken_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in GetAccessToken's Register attribute; the delegate shape is four handles
		/// in and one out.
		/// </summary>
		static Delegate GetGetAccessToken_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			if (cb_getAccessToken_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_getAccessToken_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAccessToken_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_getAccessToken_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_;
		}

		/// <summary>
		/// Java-to-C# path for getAccessToken: wraps the string and the incoming grant, calls the
		/// virtual C# method, and returns the resulting grant's handle.
		/// </summary>
		static IntPtr n_GetAccessToken_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::SocialAuth.Util.OAuthConsumer __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.OAuthConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.AccessGrant p1 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p1, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the AccessGrant returned by the C#
			// method.
			return JNIEnv.ToLocalJniHandle (__this.GetAccessToken (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAccessToken, keyed by its string-and-grant signature.
		/// </summary>
		static IntPtr id_getAccessToken_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/method[@name='getAccessToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.brickred.socialauth.util.AccessGrant']]"
		[Register ("getAccessToken", "(Ljava/lang/String;Lorg/brickred/socialauth/util/AccessGrant;)Lorg/brickred/socialauth/util/AccessGrant;", "GetGetAccessToken_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
		public virtual unsafe global::SocialAuth.Util.AccessGrant GetAccessToken (string p0, global::SocialAuth.Util.AccessGrant p1)
		{
			// Resolved on first use and reused by every instance.
			if (id_getAccessToken_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
				id_getAccessToken_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "getAccessToken", "(Ljava/lang/String;Lorg/brickred/socialauth/util/AccessGrant;)Lorg/brickred/socialauth/util/AccessGrant;");
			// Only the string argument needs a new Java object; the grant is passed through its
			// existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots: 0 is the new string reference, 1 the borrowed grant handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::SocialAuth.Util.AccessGrant __ret;
				// The Java method returns a grant object; GetObject takes ownership of that local
				// reference and returns a C# AccessGrant for it.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod (Handle, id_getAccessToken_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccessToken", "(Ljava/lang/String;Lorg/brickred/socialauth/util/AccessGrant;)Lorg/brickred/socialauth/util/AccessGrant;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// native_p0 is the only reference this method created, so it is the only one
				// deleted.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for getAuthHeaderValue overrides.
		/// </summary>
		static Delegate cb_getAuthHeaderValue_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in GetAuthHeaderValue's Register attribute; three handles in, one out.
		/// </summary>
		static Delegate GetGetAuthHeaderValue_Ljava_util_Map_Handler ()
		{
			if (cb_getAuthHeaderValue_Ljava_util_Map_ == null)
				cb_getAuthHeaderValue_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAuthHeaderValue_Ljava_util_Map_);
			return cb_getAuthHeaderValue_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-C# path for getAuthHeaderValue: the map argument is wrapped as an IDictionary
		/// and passed to the virtual C# method.
		/// </summary>
		static IntPtr n_GetAuthHeaderValue_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Util.OAuthConsumer __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.OAuthConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The C# string result is sent back as a new Java string reference.
			return JNIEnv.NewString (__this.GetAuthHeaderValue (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAuthHeaderValue, which takes a map and returns a string.
		/// </summary>
		static IntPtr id_getAuthHeaderValue_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/method[@name='getAuthHeaderValue' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("getAuthHeaderValue", "(Ljava/util/Map;)Ljava/lang/String;", "GetGetAuthHeaderValue_Ljava_util_Map_Handler")]
		public virtual unsafe string GetAuthHeaderValue (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// First call resolves the ID against class_ref; later calls skip the lookup.
			if (id_getAuthHeaderValue_Ljava_util_Map_ == IntPtr.Zero)
				id_getAuthHeaderValue_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getAuthHeaderValue", "(Ljava/util/Map;)Ljava/lang/String;");
			// The dictionary is turned into a java.util.Map local reference for the duration of
			// the call.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				// A single slot holds the map reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				// The returned Java string is copied into a C# string, and its local reference is
				// released by GetString.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAuthHeaderValue_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthHeaderValue", "(Ljava/util/Map;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the map reference whether the Java call succeeds or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for getRequestToken overrides.
		/// </summary>
		static Delegate cb_getRequestToken_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in GetRequestToken's Register attribute; four handles in and one out.
		/// </summary>
		static Delegate GetGetRequestToken_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getRequestToken_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getRequestToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRequestToken_Ljava_lang_String_Ljava_lang_String_);
			return cb_getRequestToken_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# path for getRequestToken: both string arguments are copied into C# strings
		/// before the virtual C# method runs.
		/// </summary>
		static IntPtr n_GetRequestToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::SocialAuth.Util.OAuthConsumer __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.OAuthConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The AccessGrant the C# method returns is handed back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.GetRequestToken (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getRequestToken, which takes two strings and returns a grant.
		/// </summary>
		static IntPtr id_getRequestToken_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/method[@name='getRequestToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getRequestToken", "(Ljava/lang/String;Ljava/lang/String;)Lorg/brickred/socialauth/util/AccessGrant;", "GetGetRequestToken_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::SocialAuth.Util.AccessGrant GetRequestToken (string p0, string p1)
		{
			// Lazily resolved and shared across instances.
			if (id_getRequestToken_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getRequestToken_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRequestToken", "(Ljava/lang/String;Ljava/lang/String;)Lorg/brickred/socialauth/util/AccessGrant;");
			// Both string arguments become Java strings here, and both are freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots, both holding references created above; unlike the grant-taking
				// methods, every argument reference here is owned by this method.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::SocialAuth.Util.AccessGrant __ret;
				// The returned grant's local reference is taken over by GetObject, which yields
				// the C# wrapper.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod (Handle, id_getRequestToken_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestToken", "(Ljava/lang/String;Ljava/lang/String;)Lorg/brickred/socialauth/util/AccessGrant;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees both string references, in creation order.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback delegate for httpGet overrides.
		/// </summary>
		static Delegate cb_httpGet_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in HttpGet's Register attribute; five handles in, one out.
		/// </summary>
		static Delegate GetHttpGet_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			if (cb_httpGet_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_httpGet_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_HttpGet_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_httpGet_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_;
		}

		/// <summary>
		/// Java-to-C# path for httpGet: wraps a string, a map and a grant, then calls the virtual
		/// HttpGet and returns the Response handle.
		/// </summary>
		static IntPtr n_HttpGet_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::SocialAuth.Util.OAuthConsumer __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.OAuthConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The incoming map is presented as an IDictionary of string pairs, borrowed from the
			// caller.
			global::System.Collections.Generic.IDictionary<string, string> p1 = JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.AccessGrant p2 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p2, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle passes the C# Response back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.HttpGet (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for httpGet, keyed by its string, map and grant signature.
		/// </summary>
		static IntPtr id_httpGet_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/method[@name='httpGet' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='org.brickred.socialauth.util.AccessGrant']]"
		[Register ("httpGet", "(Ljava/lang/String;Ljava/util/Map;Lorg/brickred/socialauth/util/AccessGrant;)Lorg/brickred/socialauth/util/Response;", "GetHttpGet_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
		public virtual unsafe global::SocialAuth.Util.Response HttpGet (string p0, global::System.Collections.Generic.IDictionary<string, string> p1, global::SocialAuth.Util.AccessGrant p2)
		{
			// Resolved once, then reused.
			if (id_httpGet_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
				id_httpGet_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "httpGet", "(Ljava/lang/String;Ljava/util/Map;Lorg/brickred/socialauth/util/AccessGrant;)Lorg/brickred/socialauth/util/Response;");
			// The string and the dictionary each get a Java local reference; the grant keeps its
			// own handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				// Three slots: 0 string, 1 map, 2 grant, so slots 0 and 1 are freed afterward and
				// slot 2 is not.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				global::SocialAuth.Util.Response __ret;
				// The returned Java object is wrapped as a C# Response, which takes ownership of
				// its local reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod (Handle, id_httpGet_Ljava_lang_String_Ljava_util_Map_Lorg_brickred_socialauth_util_AccessGrant_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "httpGet", "(Ljava/lang/String;Ljava/util/Map;Lorg/brickred/socialauth/util/AccessGrant;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the string and map references created before the call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback delegate for httpPost overrides.
		/// </summary>
		static Delegate cb_httpPost_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in HttpPost's Register attribute; the delegate takes seven handles and
		/// returns one.
		/// </summary>
		static Delegate GetHttpPost_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			if (cb_httpPost_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_httpPost_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_HttpPost_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_httpPost_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_;
		}

		/// <summary>
		/// Java-to-C# path for httpPost: converts a string, two maps, a second string and a grant
		/// before calling the virtual HttpPost.
		/// </summary>
		static IntPtr n_HttpPost_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::SocialAuth.Util.OAuthConsumer __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.OAuthConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Each map argument is wrapped separately; the two are distinguished only by position.
			global::System.Collections.Generic.IDictionary<string, string> p2 = JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.AccessGrant p4 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The Response from C# returns to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.HttpPost (p0, p1, p2, p3, p4));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for httpPost with its five-argument signature.
		/// </summary>
		static IntPtr id_httpPost_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/method[@name='httpPost' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='org.brickred.socialauth.util.AccessGrant']]"
		[Register ("httpPost", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;Lorg/brickred/socialauth/util/AccessGrant;)Lorg/brickred/socialauth/util/Response;", "GetHttpPost_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
		public virtual unsafe global::SocialAuth.Util.Response HttpPost (string p0, global::System.Collections.Generic.IDictionary<string, string> p1, global::System.Collections.Generic.IDictionary<string, string> p2, string p3, global::SocialAuth.Util.AccessGrant p4)
		{
			// First call resolves it; every later call, on any instance, reuses it.
			if (id_httpPost_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
				id_httpPost_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "httpPost", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;Lorg/brickred/socialauth/util/AccessGrant;)Lorg/brickred/socialauth/util/Response;");
			// Four of the five arguments need new Java objects: the two strings and the two maps.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JavaDictionary<string, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Layout: 0 string, 1 and 2 maps, 3 string, 4 grant. The four created references
				// sit in slots 0 to 3, matching the four deletes below.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				global::SocialAuth.Util.Response __ret;
				// Exact type uses the cached ID; a subclass resolves httpPost against
				// ThresholdClass and calls it non-virtually, so an override calling base reaches
				// the Java code.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod (Handle, id_httpPost_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "httpPost", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;Lorg/brickred/socialauth/util/AccessGrant;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the four references from slots 0 to 3; the grant in slot 4 stays owned by
				// its wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Callback delegate for the five-argument httpPut overload.
		/// </summary>
		static Delegate cb_httpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the five-argument HttpPut's Register attribute.
		/// </summary>
		static Delegate GetHttpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			if (cb_httpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_httpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_HttpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_httpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_;
		}

		/// <summary>
		/// Java-to-C# path for the five-argument httpPut; the arguments are converted exactly as
		/// for httpPost, then the matching C# overload is called.
		/// </summary>
		static IntPtr n_HttpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::SocialAuth.Util.OAuthConsumer __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.OAuthConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p2 = JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.AccessGrant p4 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Calls the five-argument overload, so an override of that overload alone receives it.
			return JNIEnv.ToLocalJniHandle (__this.HttpPut (p0, p1, p2, p3, p4));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the five-argument httpPut; kept apart from the six-argument overload's ID
		/// because JNI resolves methods by full signature.
		/// </summary>
		static IntPtr id_httpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/method[@name='httpPut' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='org.brickred.socialauth.util.AccessGrant']]"
		[Register ("httpPut", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;Lorg/brickred/socialauth/util/AccessGrant;)Lorg/brickred/socialauth/util/Response;", "GetHttpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
		public virtual unsafe global::SocialAuth.Util.Response HttpPut (string p0, global::System.Collections.Generic.IDictionary<string, string> p1, global::System.Collections.Generic.IDictionary<string, string> p2, string p3, global::SocialAuth.Util.AccessGrant p4)
		{
			// Looked up with the signature lacking the trailing Z, so it never matches the boolean
			// overload.
			if (id_httpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
				id_httpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "httpPut", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;Lorg/brickred/socialauth/util/AccessGrant;)Lorg/brickred/socialauth/util/Response;");
			// Creates the two string and two map references, all released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JavaDictionary<string, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Five slots in the order string, map, map, string, grant; slots 0 to 3 are owned
				// here.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				global::SocialAuth.Util.Response __ret;
				// The subclass branch looks up the same five-argument signature on ThresholdClass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod (Handle, id_httpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "httpPut", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;Lorg/brickred/socialauth/util/AccessGrant;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the four created references in creation order.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Callback delegate for the httpPut overload with a trailing boolean; each overload keeps
		/// its own delegate, method ID and handler name, since their Java signatures differ by the
		/// final Z.
		/// </summary>
		static Delegate cb_httpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the six-argument HttpPut's Register attribute.
		/// </summary>
		static Delegate GetHttpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_ZHandler ()
		{
			// The delegate type ends in bool before the IntPtr return, matching the primitive
			// boolean that Java passes directly.
			if (cb_httpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z == null)
				cb_httpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_HttpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z);
			return cb_httpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z;
		}

		/// <summary>
		/// The boolean arrives as a C# bool and needs no wrapping; only the five reference
		/// arguments are converted.
		/// </summary>
		static IntPtr n_HttpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, bool p5)
		{
			global::SocialAuth.Util.OAuthConsumer __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.OAuthConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p2 = JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.AccessGrant p4 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Forwards all six values, including p5 unchanged, to the virtual six-argument
			// overload.
			return JNIEnv.ToLocalJniHandle (__this.HttpPut (p0, p1, p2, p3, p4, p5));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the six-argument httpPut, which adds the boolean Z parameter to the
		/// signature.
		/// </summary>
		static IntPtr id_httpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/method[@name='httpPut' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='org.brickred.socialauth.util.AccessGrant'] and parameter[6][@type='boolean']]"
		[Register ("httpPut", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;Lorg/brickred/socialauth/util/AccessGrant;Z)Lorg/brickred/socialauth/util/Response;", "GetHttpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_ZHandler")]
		public virtual unsafe global::SocialAuth.Util.Response HttpPut (string p0, global::System.Collections.Generic.IDictionary<string, string> p1, global::System.Collections.Generic.IDictionary<string, string> p2, string p3, global::SocialAuth.Util.AccessGrant p4, bool p5)
		{
			// Resolved lazily against class_ref with the full six-argument signature.
			if (id_httpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z == IntPtr.Zero)
				id_httpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z = JNIEnv.GetMethodID (class_ref, "httpPut", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;Lorg/brickred/socialauth/util/AccessGrant;Z)Lorg/brickred/socialauth/util/Response;");
			// The same four references as the five-argument overload are created; the grant and
			// the bool need none.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JavaDictionary<string, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Six slots: 0 to 3 hold created references, 4 the borrowed grant and 5 the
				// primitive boolean.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				// A bool JValue stores the primitive value itself, so there is no reference to
				// free for this slot.
				__args [5] = new JValue (p5);
				global::SocialAuth.Util.Response __ret;
				// Returned Response objects are wrapped the same way as in the other HTTP methods.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod (Handle, id_httpPut_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "httpPut", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;Lorg/brickred/socialauth/util/AccessGrant;Z)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only slots 0 to 3 held references this method created, so four deletes cover
				// them.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Callback delegate for putNonceAndTimestamp overrides; an Action because the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_putNonceAndTimestamp_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in PutNonceAndTimestamp's Register attribute; three handles in, nothing
		/// out.
		/// </summary>
		static Delegate GetPutNonceAndTimestamp_Ljava_util_Map_Handler ()
		{
			if (cb_putNonceAndTimestamp_Ljava_util_Map_ == null)
				cb_putNonceAndTimestamp_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PutNonceAndTimestamp_Ljava_util_Map_);
			return cb_putNonceAndTimestamp_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-C# path with no return value: wraps the map and calls the virtual C# method, so
		/// there is no result handle to create.
		/// </summary>
		static void n_PutNonceAndTimestamp_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Util.OAuthConsumer __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.OAuthConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming map reference stays owned by Java; only the IDictionary wrapper is
			// created here.
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PutNonceAndTimestamp (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for putNonceAndTimestamp, which takes a map and returns void.
		/// </summary>
		static IntPtr id_putNonceAndTimestamp_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/method[@name='putNonceAndTimestamp' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("putNonceAndTimestamp", "(Ljava/util/Map;)V", "GetPutNonceAndTimestamp_Ljava_util_Map_Handler")]
		public virtual unsafe void PutNonceAndTimestamp (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// Resolved on the first call.
			if (id_putNonceAndTimestamp_Ljava_util_Map_ == IntPtr.Zero)
				id_putNonceAndTimestamp_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "putNonceAndTimestamp", "(Ljava/util/Map;)V");
			// The dictionary is passed as a java.util.Map local reference, deleted after the call.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				// A single slot for the map reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallVoidMethod has no result, so unlike the other methods nothing is wrapped or
				// returned; the subclass branch uses the non-virtual void call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_putNonceAndTimestamp_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "putNonceAndTimestamp", "(Ljava/util/Map;)V"), __args);
			} finally {
				// Releases the map reference even if the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for uploadImage overrides, the widest signature in this class.
		/// </summary>
		static Delegate cb_uploadImage_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in UploadImage's Register attribute.
		/// </summary>
		static Delegate GetUploadImage_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_ZHandler ()
		{
			// The delegate type lists ten IntPtr parameters (env, this and eight reference
			// arguments), then the bool, then the IntPtr return.
			if (cb_uploadImage_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z == null)
				cb_uploadImage_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_UploadImage_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z);
			return cb_uploadImage_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z;
		}

		/// <summary>
		/// Java-to-C# path for uploadImage: eight reference arguments are wrapped and the primitive
		/// boolean p8 is passed straight through.
		/// </summary>
		static IntPtr n_UploadImage_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, bool p8)
		{
			global::SocialAuth.Util.OAuthConsumer __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.OAuthConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p2 = JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			// InputStreamInvoker presents the incoming Java InputStream as a C# Stream, borrowing
			// its reference.
			global::System.IO.Stream p3 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			string p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.AccessGrant p7 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p7, JniHandleOwnership.DoNotTransfer);
			// The C# Response result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.UploadImage (p0, p1, p2, p3, p4, p5, p6, p7, p8));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for uploadImage with its nine-parameter signature.
		/// </summary>
		static IntPtr id_uploadImage_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/method[@name='uploadImage' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='java.io.InputStream'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='org.brickred.socialauth.util.AccessGrant'] and parameter[9][@type='boolean']]"
		[Register ("uploadImage", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/brickred/socialauth/util/AccessGrant;Z)Lorg/brickred/socialauth/util/Response;", "GetUploadImage_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_ZHandler")]
		public virtual unsafe global::SocialAuth.Util.Response UploadImage (string p0, global::System.Collections.Generic.IDictionary<string, string> p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::System.IO.Stream p3, string p4, string p5, string p6, global::SocialAuth.Util.AccessGrant p7, bool p8)
		{
			// Looked up once and reused by every instance.
			if (id_uploadImage_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z == IntPtr.Zero)
				id_uploadImage_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z = JNIEnv.GetMethodID (class_ref, "uploadImage", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/brickred/socialauth/util/AccessGrant;Z)Lorg/brickred/socialauth/util/Response;");
			// Seven of the nine arguments need Java objects: one string, two maps, the stream and
			// three more strings.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JavaDictionary<string, string>.ToLocalJniHandle (p2);
			// InputStreamAdapter turns the C# Stream into a Java InputStream local reference,
			// freed with the others after the call.
			IntPtr native_p3 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			try {
				// Nine slots: 0 string, 1 and 2 maps, 3 stream, 4 to 6 strings, 7 the borrowed
				// grant and 8 the boolean. The seven created references fill slots 0 to 6.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (native_p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				global::SocialAuth.Util.Response __ret;
				// Exact type uses the cached ID; a subclass resolves uploadImage on ThresholdClass
				// and calls it non-virtually. The result is wrapped as a Response.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod (Handle, id_uploadImage_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_util_AccessGrant_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uploadImage", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/brickred/socialauth/util/AccessGrant;Z)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the seven references from slots 0 to 6; the grant and the boolean need no
				// release.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
			}
		}

		/// <summary>
		/// Mirrors the Java class's static String fields as C# constants, each tied to its Java
		/// name by Register. Because they are const, their values are copied into calling code when
		/// it compiles, so a change here reaches callers only after they are rebuilt. They name
		/// providers, request parameter keys (many starting with the Prefix value), configuration
		/// keys, encodings and the version string.
		/// </summary>
		public static class InterfaceConsts {
			
			// The following are fields from: org.brickred.socialauth.util.OAuthConsumer

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='ACCESS_TOKEN_PARAMETER_NAME']"
			[Register ("ACCESS_TOKEN_PARAMETER_NAME")]
			public const string AccessTokenParameterName = (string) "access_token";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='CONTENT_ENCODING_HEADER']"
			[Register ("CONTENT_ENCODING_HEADER")]
			public const string ContentEncodingHeader = (string) "Content-Encoding";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='CURRENT_VERSION']"
			[Register ("CURRENT_VERSION")]
			public const string CurrentVersion = (string) "1.0";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='ENCODING']"
			[Register ("ENCODING")]
			public const string Encoding = (string) "UTF-8";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='EXPIRES']"
			[Register ("EXPIRES")]
			public const string Expires = (string) "expires";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='FACEBOOK']"
			[Register ("FACEBOOK")]
			public const string Facebook = (string) "facebook";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='FLICKR']"
			[Register ("FLICKR")]
			public const string Flickr = (string) "flickr";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='FOURSQUARE']"
			[Register ("FOURSQUARE")]
			public const string Foursquare = (string) "foursquare";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='GITHUB']"
			[Register ("GITHUB")]
			public const string Github = (string) "github";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='GOOGLE']"
			[Register ("GOOGLE")]
			public const string Google = (string) "google";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='GOOGLE_PLUS']"
			[Register ("GOOGLE_PLUS")]
			public const string GooglePlus = (string) "googleplus";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='GZIP_CONTENT_ENCODING']"
			[Register ("GZIP_CONTENT_ENCODING")]
			public const string GzipContentEncoding = (string) "gzip";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='HMACSHA1_SIGNATURE']"
			[Register ("HMACSHA1_SIGNATURE")]
			public const string Hmacsha1Signature = (string) "HMAC-SHA1";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='HOTMAIL']"
			[Register ("HOTMAIL")]
			public const string Hotmail = (string) "hotmail";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='HTTP_CONNECTION_TIMEOUT']"
			[Register ("HTTP_CONNECTION_TIMEOUT")]
			public const string HttpConnectionTimeout = (string) "http.connectionTimeOut";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='INSTAGRAM']"
			[Register ("INSTAGRAM")]
			public const string Instagram = (string) "instagram";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='LINKEDIN']"
			[Register ("LINKEDIN")]
			public const string Linkedin = (string) "linkedin";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='MENDELEY']"
			[Register ("MENDELEY")]
			public const string Mendeley = (string) "mendeley";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='MYSPACE']"
			[Register ("MYSPACE")]
			public const string Myspace = (string) "myspace";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='NIMBLE']"
			[Register ("NIMBLE")]
			public const string Nimble = (string) "nimble";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='OAUTH_ACCESS_TOKEN_URL']"
			[Register ("OAUTH_ACCESS_TOKEN_URL")]
			public const string OauthAccessTokenUrl = (string) "accessTokenURL";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='OAUTH_AUTHORIZATION_URL']"
			[Register ("OAUTH_AUTHORIZATION_URL")]
			public const string OauthAuthorizationUrl = (string) "authorizationURL";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='OAUTH_CALLBACK']"
			[Register ("OAUTH_CALLBACK")]
			public const string OauthCallback = (string) "oauth_callback";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='OAUTH_CALLBACK_CONFIRMED']"
			[Register ("OAUTH_CALLBACK_CONFIRMED")]
			public const string OauthCallbackConfirmed = (string) "oauth_callback_confirmed";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='OAUTH_CONSUMER_KEY']"
			[Register ("OAUTH_CONSUMER_KEY")]
			public const string OauthConsumerKey = (string) "oauth_consumer_key";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='OAUTH_NONCE']"
			[Register ("OAUTH_NONCE")]
			public const string OauthNonce = (string) "oauth_nonce";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='OAUTH_PROBLEM']"
			[Register ("OAUTH_PROBLEM")]
			public const string OauthProblem = (string) "oauth_problem";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='OAUTH_REQUEST_TOKEN_URL']"
			[Register ("OAUTH_REQUEST_TOKEN_URL")]
			public const string OauthRequestTokenUrl = (string) "reqTokenURL";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='OAUTH_SIGNATURE']"
			[Register ("OAUTH_SIGNATURE")]
			public const string OauthSignature = (string) "oauth_signature";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='OAUTH_SIGNATURE_METHOD']"
			[Register ("OAUTH_SIGNATURE_METHOD")]
			public const string OauthSignatureMethod = (string) "oauth_signature_method";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='OAUTH_TIMESTAMP']"
			[Register ("OAUTH_TIMESTAMP")]
			public const string OauthTimestamp = (string) "oauth_timestamp";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='OAUTH_TOKEN']"
			[Register ("OAUTH_TOKEN")]
			public const string OauthToken = (string) "oauth_token";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='OAUTH_TOKEN_SECRET']"
			[Register ("OAUTH_TOKEN_SECRET")]
			public const string OauthTokenSecret = (string) "oauth_token_secret";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='OAUTH_VERIFIER']"
			[Register ("OAUTH_VERIFIER")]
			public const string OauthVerifier = (string) "oauth_verifier";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='OAUTH_VERSION']"
			[Register ("OAUTH_VERSION")]
			public const string OauthVersion = (string) "oauth_version";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='OOB']"
			[Register ("OOB")]
			public const string Oob = (string) "oob";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='OPENID']"
			[Register ("OPENID")]
			public const string Openid = (string) "openid";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='PREFIX']"
			[Register ("PREFIX")]
			public const string Prefix = (string) "oauth_";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='PROXY_HOST']"
			[Register ("PROXY_HOST")]
			public const string ProxyHost = (string) "proxy.host";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='PROXY_PORT']"
			[Register ("PROXY_PORT")]
			public const string ProxyPort = (string) "proxy.port";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='REFRESH_TOKEN_URL']"
			[Register ("REFRESH_TOKEN_URL")]
			public const string RefreshTokenUrl = (string) "refreshTokenURL";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='RUNKEEPER']"
			[Register ("RUNKEEPER")]
			public const string Runkeeper = (string) "runkeeper";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='SALESFORCE']"
			[Register ("SALESFORCE")]
			public const string Salesforce = (string) "salesforce";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='TWITTER']"
			[Register ("TWITTER")]
			public const string Twitter = (string) "twitter";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='YAHOO']"
			[Register ("YAHOO")]
			public const string Yahoo = (string) "yahoo";

			// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OAuthConsumer']/field[@name='YAMMER']"
			[Register ("YAMMER")]
			public const string Yammer = (string) "yammer";
		}
	}
}
