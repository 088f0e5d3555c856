/*
 * Wraps a Java OpenID consumer class through JNI so C# code can call its three static methods: two
 * return URL strings built from string arguments, and one turns a string dictionary into a
 * Profile. The Java class is resolved through class_ref and cached in java_class_handle. Each
 * static wrapper looks up its own method ID on first use and caches it. Each wrapper then turns
 * its .NET arguments into JNI local references, calls the Java static method, and converts the
 * result back. The argument references are deleted in a finally block, so they are released even
 * when the Java call throws.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using System.Collections;

namespace SocialAuth.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OpenIdConsumer']"
	[global::Android.Runtime.Register ("org/brickred/socialauth/util/OpenIdConsumer", DoNotGenerateAcw=true)]
	public class OpenIdConsumer : global::Java.Lang.Object {

		/// <summary>
		/// Global class reference filled in by JNIEnv.FindClass the first time class_ref is read;
		/// it stays zero until then.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method and constructor lookup in this class goes through here, so later reads
		/// return the cached handle instead of searching again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/util/OpenIdConsumer", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base object uses this class and ThresholdType to tell a direct OpenIdConsumer from a
		/// C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OpenIdConsumer); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer decides whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected OpenIdConsumer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OpenIdConsumer']/field[@name='OPENID_REQUEST_TOKEN']"
		[Register ("OPENID_REQUEST_TOKEN")]
		public const string OpenidRequestToken = (string) "openid.ext2.request_token";

		//
		// public OpenIdConsumer ()
		//
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OpenIdConsumer']/constructor[@name='OpenIdConsumer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OpenIdConsumer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, for example when Java
			// created the object, so no second instance may be made.
			if (Handle != IntPtr.Zero)
				return;
			// A C# subclass is created from its own registered type, so the Java peer can route
			// calls to its overrides; the base constructor ID would build a plain OpenIdConsumer
			// instead.
			if (GetType () != typeof (OpenIdConsumer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// Direct instances use the no-argument constructor ID, which is looked up only on the
			// first construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_getAssociationURL_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OpenIdConsumer']/method[@name='getAssociationURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAssociationURL", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string GetAssociationURL (string p0)
		{
			// The method ID is looked up on the first call and reused afterwards; JNI method IDs
			// stay valid while the class is loaded.
			if (id_getAssociationURL_Ljava_lang_String_ == IntPtr.Zero)
				id_getAssociationURL_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getAssociationURL", "(Ljava/lang/String;)Ljava/lang/String;");
			// Creates a Java string local reference that the finally block deletes once the call
			// is done.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef lets GetString delete the returned Java string after copying it
				// into a .NET string.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAssociationURL_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the six-string static method; it stays zero until GetRequestTokenURL first
		/// runs.
		/// </summary>
		static IntPtr id_getRequestTokenURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OpenIdConsumer']/method[@name='getRequestTokenURL' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register ("getRequestTokenURL", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string GetRequestTokenURL (string p0, string p1, string p2, string p3, string p4, string p5)
		{
			if (id_getRequestTokenURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getRequestTokenURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getRequestTokenURL", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// The six strings are converted in parameter order before the try, so the finally
			// block deletes exactly the references the call received.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// Slot n of the stack array holds pn, which matches the parameter order in the JNI
				// signature; for example, p3 goes in slot 3.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getRequestTokenURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		/// <summary>
		/// Cached ID for the static method that takes a Java Map and returns a Profile.
		/// </summary>
		static IntPtr id_getUserInfo_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='OpenIdConsumer']/method[@name='getUserInfo' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("getUserInfo", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;", "")]
		public unsafe static global::SocialAuth.Profile GetUserInfo (IDictionary<string, string> p0)
		{
			if (id_getUserInfo_Ljava_util_Map_ == IntPtr.Zero)
				id_getUserInfo_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "getUserInfo", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;");
			// Produces a Java map local reference for the dictionary, which is the only argument;
			// it is deleted in the finally block.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetObject wraps the returned reference as a Profile and takes ownership of that
				// local reference.
				return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUserInfo_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
