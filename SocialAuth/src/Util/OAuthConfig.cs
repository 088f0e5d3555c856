using System;
using Android.Runtime;

namespace SocialAuth.Util {

	/// <summary>
	/// Binding of the Java class org.brickred.socialauth.util.OAuthConfig: the consumer key, secret and endpoints of one provider. Only the library hands
	/// these out; the managed side wraps them.
	/// </summary>
	[global::Android.Runtime.Register ("org/brickred/socialauth/util/OAuthConfig", DoNotGenerateAcw=true)]
	public class OAuthConfig : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/util/OAuthConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OAuthConfig); }
		}

		protected OAuthConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
