using System;
using Android.Runtime;

namespace SocialAuth.Util {

	/// <summary>
	/// Binding of the Java class org.brickred.socialauth.util.DateComponents: a date split into day, month and year. Only the library hands
	/// these out; the managed side wraps them.
	/// </summary>
	[global::Android.Runtime.Register ("org/brickred/socialauth/util/DateComponents", DoNotGenerateAcw=true)]
	public class DateComponents : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/util/DateComponents", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DateComponents); }
		}

		protected DateComponents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
