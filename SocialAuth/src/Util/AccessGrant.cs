using System;
using Android.Runtime;

namespace SocialAuth.Util {

	/// <summary>
	/// Binding of the Java class org.brickred.socialauth.util.AccessGrant: the token a provider grants after sign-in. Only the library hands
	/// these out; the managed side wraps them.
	/// </summary>
	[global::Android.Runtime.Register ("org/brickred/socialauth/util/AccessGrant", DoNotGenerateAcw=true)]
	public class AccessGrant : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/util/AccessGrant", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AccessGrant); }
		}

		protected AccessGrant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getKey;
		public virtual unsafe string Key {
			[Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
			get {
				if (id_getKey == IntPtr.Zero)
					id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()Ljava/lang/String;");
				// A subclass gets a nonvirtual call so that its override can reach the Java getter.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
