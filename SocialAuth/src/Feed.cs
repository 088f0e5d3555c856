using System;
using Android.Runtime;

namespace SocialAuth {

	/// <summary>
	/// Binding of the Java class org.brickred.socialauth.Feed: one entry of a provider's feed. Only the library hands
	/// these out; the managed side wraps them.
	/// </summary>
	[global::Android.Runtime.Register ("org/brickred/socialauth/Feed", DoNotGenerateAcw=true)]
	public class Feed : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/Feed", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Feed); }
		}

		protected Feed (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
