/*
 * Wraps a Java provider-support class that is built from an OAuth strategy object and offers an
 * access grant and two api overloads that return Response objects. Calls run in both directions.
 * The C# members call into Java through cached method IDs. The n_ callbacks, exposed by the
 * handler methods named in the Register attributes, let Java reach the C# members, so a C#
 * subclass can override them. Each virtual member checks whether the instance is exactly this
 * type; if not, it calls the Java base method nonvirtually, which keeps the call from returning
 * through the callback into a C# override. Argument references are deleted once the Java call
 * returns or throws.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using System.Collections;

namespace SocialAuth.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='ProviderSupport']"
	[global::Android.Runtime.Register ("org/brickred/socialauth/util/ProviderSupport", DoNotGenerateAcw=true)]
	public class ProviderSupport : global::Java.Lang.Object {

		/// <summary>
		/// Global class reference cached by JNIEnv.FindClass on the first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID and constructor lookup below resolves the Java class through this
		/// property.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/util/ProviderSupport", ref java_class_handle);
			}
		}

		/// <summary>
		/// Also the class passed to the nonvirtual calls that subclasses use in AccessGrant and
		/// both Api overloads.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() to choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ProviderSupport); }
		}

		/// <summary>
		/// Lets the runtime wrap a Java object that already exists instead of constructing a new
		/// one.
		/// </summary>
		protected ProviderSupport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the one-argument Java constructor; it is looked up on the first direct
		/// construction.
		/// </summary>
		static IntPtr id_ctor_Lorg_brickred_socialauth_oauthstrategy_OAuthStrategyBase_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='ProviderSupport']/constructor[@name='ProviderSupport' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.oauthstrategy.OAuthStrategyBase']]"
		[Register (".ctor", "(Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;)V", "")]
		public unsafe ProviderSupport (global::SocialAuth.OauthStrategy.IOAuthStrategyBase p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so creating another would
			// orphan it.
			if (Handle != IntPtr.Zero)
				return;
			// The argument array is built before the branch because both creation paths pass the
			// strategy object's Java reference to the constructor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Given class X : ProviderSupport, GetType() is X, so the Java object comes from X's
			// registered peer type with the same one-argument signature, letting Java dispatch
			// into X's overrides.
			if (GetType () != typeof (ProviderSupport)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;)V", __args);
				return;
			}
			if (id_ctor_Lorg_brickred_socialauth_oauthstrategy_OAuthStrategyBase_ == IntPtr.Zero)
				id_ctor_Lorg_brickred_socialauth_oauthstrategy_OAuthStrategyBase_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_oauthstrategy_OAuthStrategyBase_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_oauthstrategy_OAuthStrategyBase_, __args);
		}

		/// <summary>
		/// Cached callback delegate, so the same instance is returned each time the runtime asks
		/// for the getAccessGrant handler.
		/// </summary>
		static Delegate cb_getAccessGrant;
		/// <summary>
		/// Named in the Register attribute on AccessGrant; the runtime calls it when it binds the
		/// Java method to C#, and the delegate is created only on the first request.
		/// </summary>
		static Delegate GetGetAccessGrantHandler ()
		{
			if (cb_getAccessGrant == null)
				cb_getAccessGrant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessGrant);
			return cb_getAccessGrant;
		}

		/// <summary>
		/// Runs when Java calls getAccessGrant on a C#-backed object. It finds the C# peer without
		/// taking ownership of the caller's reference, reads the possibly overridden AccessGrant,
		/// and returns a new local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetAccessGrant (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AccessGrant);
		}

		static IntPtr id_getAccessGrant;
		public virtual unsafe global::SocialAuth.Util.AccessGrant AccessGrant {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='ProviderSupport']/method[@name='getAccessGrant' and count(parameter)=0]"
			[Register ("getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;", "GetGetAccessGrantHandler")]
			get {
				// The method ID is looked up on the first read and reused for the virtual path.
				if (id_getAccessGrant == IntPtr.Zero)
					id_getAccessGrant = JNIEnv.GetMethodID (class_ref, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;");
				// An exact ProviderSupport makes a normal virtual call. For a subclass, the Java
				// base implementation is called nonvirtually, because a virtual call would come
				// back through n_GetAccessGrant into the override. That path looks up its method
				// ID on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod  (Handle, id_getAccessGrant), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for the single-string api overload.
		/// </summary>
		static Delegate cb_api_Ljava_lang_String_;
		static Delegate GetApi_Ljava_lang_String_Handler ()
		{
			if (cb_api_Ljava_lang_String_ == null)
				cb_api_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Api_Ljava_lang_String_);
			return cb_api_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# bridge for api(String). The string is read with DoNotTransfer because the
		/// reference still belongs to the Java caller.
		/// </summary>
		static IntPtr n_Api_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Util.ProviderSupport __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the C# member, so a subclass override runs, and hands Java a new local
			// reference to the Response.
			return JNIEnv.ToLocalJniHandle (__this.Api (p0));
		}

		static IntPtr id_api_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='ProviderSupport']/method[@name='api' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("api", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetApi_Ljava_lang_String_Handler")]
		public virtual unsafe global::SocialAuth.Util.Response Api (string p0)
		{
			// Method ID cached on the first call; the nonvirtual branch below does its own lookup
			// each time.
			if (id_api_Ljava_lang_String_ == IntPtr.Zero)
				id_api_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "api", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// Java string local reference, deleted in the finally block even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::SocialAuth.Util.Response __ret;
				// Same virtual or nonvirtual choice as AccessGrant, made from the runtime type of
				// this instance.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_api_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "api", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for the five-argument api overload.
		/// </summary>
		static Delegate cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		static Delegate GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
			return cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Map arguments are wrapped as dictionaries with DoNotTransfer, so the Java caller
		/// keeps its map references; the three strings are read the same way.
		/// </summary>
		static IntPtr n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::SocialAuth.Util.ProviderSupport __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> p2 = JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> p3 = JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Api (p0, p1, p2, p3, p4));
		}

		static IntPtr id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='ProviderSupport']/method[@name='api' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map'] and parameter[4][@type='java.util.Map'] and parameter[5][@type='java.lang.String']]"
		[Register ("api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual unsafe global::SocialAuth.Util.Response Api (string p0, string p1, IDictionary<string, string> p2, IDictionary<string, string> p3, string p4)
		{
			// Cached ID for the overload that takes two strings, two maps and a string.
			if (id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// The five arguments are converted in parameter order; the two dictionaries become
			// Java map local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JavaDictionary<string, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JavaDictionary<string, string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Slot order must match the JNI signature: string, string, Map, Map, string.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				global::SocialAuth.Util.Response __ret;
				// A direct instance dispatches virtually; a subclass calls the Java base
				// implementation to avoid looping back through the callback.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// All five local references are released here, on both normal return and
				// exception.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

	}
}
