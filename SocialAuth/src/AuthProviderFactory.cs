/*
 * Exposes a Java class to C# through JNI. Each static method looks up its Java static method ID on
 * first use and caches it in its own static field. It then converts string arguments to Java local
 * references, makes the call and wraps any returned object as IAuthProvider. Every lookup and call
 * goes through class_ref, which resolves the Java class handle once and reuses it. String
 * references are released in finally blocks after the call, while Java object arguments are passed
 * by their existing handles and left alone.
 */
using System;
using Android.Runtime;

namespace SocialAuth
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='AuthProviderFactory']"
	[global::Android.Runtime.Register ("org/brickred/socialauth/AuthProviderFactory", DoNotGenerateAcw=true)]
	public class AuthProviderFactory : global::Java.Lang.Object {
		/// <summary>
		/// Starts as zero; FindClass fills it through the ref argument on the first read of
		/// class_ref, and later reads reuse the stored handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/AuthProviderFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper binds, resolved through
		/// the same cached handle as the static calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by naming the managed type that corresponds to that Java
		/// class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AuthProviderFactory); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected AuthProviderFactory (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Zero until the first direct construction of this exact type, then holds the ID of the
		/// Java no-argument constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='AuthProviderFactory']/constructor[@name='AuthProviderFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AuthProviderFactory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so creating a second
			// instance would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// For a subclass, the Java object is created from the runtime type with the "()V"
			// signature, so the subclass's own Java counterpart is built instead of the plain base
			// class.
			if (GetType () != typeof (AuthProviderFactory)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into start and finish; FinishCreateInstance runs the
				// constructor on the handle already stored by SetHandle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only the exact base type reaches this point, so the cached constructor ID of
			// class_ref is correct here.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_getInstance_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='AuthProviderFactory']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getInstance", "(Ljava/lang/String;)Lorg/brickred/socialauth/AuthProvider;", "")]
		public unsafe static IAuthProvider GetInstance (string p0)
		{
			// The ID lookup happens once per process; later calls skip straight to the string
			// conversion.
			if (id_getInstance_Ljava_lang_String_ == IntPtr.Zero)
				id_getInstance_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Ljava/lang/String;)Lorg/brickred/socialauth/AuthProvider;");
			// NewString makes a Java local reference that the finally block deletes, even when the
			// Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted here.
				IAuthProvider __ret = global::Java.Lang.Object.GetObject<IAuthProvider> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getInstance_Ljava_lang_String_Ljava_lang_ClassLoader_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='AuthProviderFactory']/method[@name='getInstance' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.ClassLoader']]"
		[Register ("getInstance", "(Ljava/lang/String;Ljava/lang/ClassLoader;)Lorg/brickred/socialauth/AuthProvider;", "")]
		public unsafe static IAuthProvider GetInstance (string p0, global::Java.Lang.ClassLoader p1)
		{
			if (id_getInstance_Ljava_lang_String_Ljava_lang_ClassLoader_ == IntPtr.Zero)
				id_getInstance_Ljava_lang_String_Ljava_lang_ClassLoader_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Ljava/lang/String;Ljava/lang/ClassLoader;)Lorg/brickred/socialauth/AuthProvider;");
			// Only the string needs conversion; the ClassLoader is passed by the handle of its
			// existing wrapper.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				IAuthProvider __ret = global::Java.Lang.Object.GetObject<IAuthProvider> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Ljava_lang_String_Ljava_lang_ClassLoader_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only native_p0 is deleted because p1 is owned by its managed wrapper, not
				// created in this method.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getInstance_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='AuthProviderFactory']/method[@name='getInstance' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getInstance", "(Ljava/lang/String;Ljava/lang/String;)Lorg/brickred/socialauth/AuthProvider;", "")]
		public unsafe static IAuthProvider GetInstance (string p0, string p1)
		{
			if (id_getInstance_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getInstance_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Ljava/lang/String;Ljava/lang/String;)Lorg/brickred/socialauth/AuthProvider;");
			// Each string gets its own local reference, and the finally block below deletes both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				IAuthProvider __ret = global::Java.Lang.Object.GetObject<IAuthProvider> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_getInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_ClassLoader_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='AuthProviderFactory']/method[@name='getInstance' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.ClassLoader']]"
		[Register ("getInstance", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/ClassLoader;)Lorg/brickred/socialauth/AuthProvider;", "")]
		public unsafe static IAuthProvider GetInstance (string p0, string p1, global::Java.Lang.ClassLoader p2)
		{
			// Same caching pattern as the other overloads, keyed to the three-parameter signature.
			if (id_getInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_ClassLoader_ == IntPtr.Zero)
				id_getInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_ClassLoader_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/ClassLoader;)Lorg/brickred/socialauth/AuthProvider;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Arguments are passed in Java signature order: two converted strings, then the
				// ClassLoader handle.
				IAuthProvider __ret = global::Java.Lang.Object.GetObject<IAuthProvider> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_ClassLoader_, new JValue (native_p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the two string references; p2 belongs to its caller and stays live.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_getInstance_Ljava_lang_String_Ljava_util_Properties_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='AuthProviderFactory']/method[@name='getInstance' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Properties']]"
		[Register ("getInstance", "(Ljava/lang/String;Ljava/util/Properties;)Lorg/brickred/socialauth/AuthProvider;", "")]
		public unsafe static IAuthProvider GetInstance (string p0, global::Java.Util.Properties p1)
		{
			// Looks up the overload that takes a Java Properties object as its second argument.
			if (id_getInstance_Ljava_lang_String_Ljava_util_Properties_ == IntPtr.Zero)
				id_getInstance_Ljava_lang_String_Ljava_util_Properties_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Ljava/lang/String;Ljava/util/Properties;)Lorg/brickred/socialauth/AuthProvider;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The Properties wrapper's handle goes to Java as it is, so no reference for it is
				// created or freed in this method.
				IAuthProvider __ret = global::Java.Lang.Object.GetObject<IAuthProvider> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Ljava_lang_String_Ljava_util_Properties_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID for registerProvider, whose signature ends in V because it returns
		/// nothing.
		/// </summary>
		static IntPtr id_registerProvider_Ljava_lang_String_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='AuthProviderFactory']/method[@name='registerProvider' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class']]"
		[Register ("registerProvider", "(Ljava/lang/String;Ljava/lang/Class;)V", "")]
		public unsafe static void RegisterProvider (string p0, global::Java.Lang.Class p1)
		{
			if (id_registerProvider_Ljava_lang_String_Ljava_lang_Class_ == IntPtr.Zero)
				id_registerProvider_Ljava_lang_String_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "registerProvider", "(Ljava/lang/String;Ljava/lang/Class;)V");
			// As in the getInstance overloads, the string reference lives only for the duration of
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// CallStaticVoidMethod matches the void return type, so there is no result to wrap
				// and the method returns once the Java call completes.
				JNIEnv.CallStaticVoidMethod (class_ref, id_registerProvider_Ljava_lang_String_Ljava_lang_Class_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
