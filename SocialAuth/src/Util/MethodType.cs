/*
 * Exposes a Java enum of HTTP methods to C# through JNI. Every accessor looks up its JNI method or
 * field ID once, caches it in a static IntPtr, calls into the Java class that class_ref resolves,
 * and wraps the returned Java reference as a managed MethodType. ValueOf and Values call the
 * enum's static valueOf and values methods, while Delete, Get, Post and Put read its static
 * constant fields.
 */
using System;
using Android.Runtime;

namespace SocialAuth.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='MethodType']"
	[global::Android.Runtime.Register ("org/brickred/socialauth/util/MethodType", DoNotGenerateAcw=true)]
	public sealed class MethodType : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI class handle; FindClass fills it through the ref argument on first use, and
		/// later reads of class_ref reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/util/MethodType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating a Java object; transfer tells the
		/// base class how to treat ownership of that reference.
		/// </summary>
		internal MethodType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Report the Java class and managed type this binding stands for, both used by the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MethodType); }
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='MethodType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/MethodType;", "")]
		public static unsafe global::SocialAuth.Util.MethodType ValueOf (string p0)
		{
			// The method ID stays zero until the first call, so only that call pays for the lookup
			// and later calls reuse the cached ID.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/MethodType;");
			// The managed string becomes a Java local reference that the finally block deletes,
			// whether valueOf returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Java's valueOf throws for an unknown name; ValueOf("GET") returns the same Java
				// constant that Get reads. TransferLocalRef hands the returned local reference to
				// the wrapper.
				global::SocialAuth.Util.MethodType __ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.MethodType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='MethodType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lorg/brickred/socialauth/util/MethodType;", "")]
		public static unsafe global::SocialAuth.Util.MethodType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/brickred/socialauth/util/MethodType;");
			// GetArray converts the Java array returned by values() into a managed MethodType
			// array, taking over the local array reference.
			return (global::SocialAuth.Util.MethodType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::SocialAuth.Util.MethodType));
		}

		static IntPtr DELETE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='MethodType']/field[@name='DELETE']"
		[global::Android.Runtime.Register ("DELETE")]
		public static global::SocialAuth.Util.MethodType Delete {
			get {
				// Field IDs are cached the same lazy way as method IDs, but the constant itself is
				// read from Java again and wrapped on every get.
				if (DELETE_jfieldId == IntPtr.Zero)
					DELETE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DELETE", "Lorg/brickred/socialauth/util/MethodType;");
				return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.MethodType> (JNIEnv.GetStaticObjectField (class_ref, DELETE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GET_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='MethodType']/field[@name='GET']"
		[global::Android.Runtime.Register ("GET")]
		public static global::SocialAuth.Util.MethodType Get {
			get {
				if (GET_jfieldId == IntPtr.Zero)
					GET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GET", "Lorg/brickred/socialauth/util/MethodType;");
				return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.MethodType> (JNIEnv.GetStaticObjectField (class_ref, GET_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr POST_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='MethodType']/field[@name='POST']"
		[global::Android.Runtime.Register ("POST")]
		public static global::SocialAuth.Util.MethodType Post {
			get {
				if (POST_jfieldId == IntPtr.Zero)
					POST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POST", "Lorg/brickred/socialauth/util/MethodType;");
				return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.MethodType> (JNIEnv.GetStaticObjectField (class_ref, POST_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PUT_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.util']/class[@name='MethodType']/field[@name='PUT']"
		[global::Android.Runtime.Register ("PUT")]
		public static global::SocialAuth.Util.MethodType Put {
			get {
				if (PUT_jfieldId == IntPtr.Zero)
					PUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUT", "Lorg/brickred/socialauth/util/MethodType;");
				return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.MethodType> (JNIEnv.GetStaticObjectField (class_ref, PUT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
