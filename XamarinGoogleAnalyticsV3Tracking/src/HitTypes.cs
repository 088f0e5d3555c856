/*
 * Exposes the string constants of a Java hit-type class as C# constants, each registered against
 * the matching Java field. Because they are const, their values are compiled into calling code,
 * and reading them needs no JNI call. The remaining members are the usual binding plumbing: a
 * cached class reference, the threshold members used for dispatch, and the constructor that wraps
 * an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Xamarin.GoogleAnalyticsV3.Tracking {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='HitTypes']"
	[global::Android.Runtime.Register ("com/google/analytics/tracking/android/HitTypes", DoNotGenerateAcw=true)]
	public class HitTypes : global::Java.Lang.Object {
		/// <summary>
		/// Class reference cache filled on first access to class_ref through JNIEnv.FindClass.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/analytics/tracking/android/HitTypes", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returns the Java class used for nonvirtual dispatch from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HitTypes); }
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer value says whether the wrapper owns it.
		/// </summary>
		protected HitTypes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='HitTypes']/field[@name='APP_VIEW']"
		[Register ("APP_VIEW")]
		public const string AppView = (string) "appview";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='HitTypes']/field[@name='EVENT']"
		[Register ("EVENT")]
		public const string Event = (string) "event";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='HitTypes']/field[@name='EXCEPTION']"
		[Register ("EXCEPTION")]
		public const string Exception = (string) "exception";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='HitTypes']/field[@name='ITEM']"
		[Register ("ITEM")]
		public const string Item = (string) "item";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='HitTypes']/field[@name='SOCIAL']"
		[Register ("SOCIAL")]
		public const string Social = (string) "social";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='HitTypes']/field[@name='TIMING']"
		[Register ("TIMING")]
		public const string Timing = (string) "timing";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='HitTypes']/field[@name='TRANSACTION']"
		[Register ("TRANSACTION")]
		public const string Transaction = (string) "transaction";
	}
}
