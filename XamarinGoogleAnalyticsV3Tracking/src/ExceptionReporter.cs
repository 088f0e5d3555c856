/*
 * Wraps a Java uncaught-exception handler class so .NET code can construct it, read and replace
 * its exception parser, and hand uncaught exceptions to it. Calls from .NET go out through JNI
 * method IDs that are looked up once and cached in static fields. Calls from Java into a managed
 * subclass come back through the n_ methods, which the handler factories named in each Register
 * attribute give to the runtime. Each instance member checks whether the object is a managed
 * subclass and, if it is, calls the Java implementation nonvirtually so that an override is not
 * called back into itself.
 */
using System;
using Android.Runtime;

namespace Xamarin.GoogleAnalyticsV3.Tracking {
	/// <summary>
	/// <para>Reports uncaught exceptions to the Analytics backend.
	/// </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/google/analytics/tracking/android/ExceptionReporter", DoNotGenerateAcw=true)]
	public class ExceptionReporter : global::Java.Lang.Object, global::Java.Lang.Thread.IUncaughtExceptionHandler {
		/// <summary>
		/// Cached JNI reference to the Java class. FindClass fills it on first use through the ref
		/// argument and returns it after that, so every member here shares one lookup.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/analytics/tracking/android/ExceptionReporter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the class this wrapper binds. Members compare
		/// GetType() with ThresholdType to tell a direct instance from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ExceptionReporter); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the given reference.
		/// </summary>
		protected ExceptionReporter (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the four-argument Java constructor. Zero means it has not been looked up
		/// yet; the first direct construction fills it.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_analytics_tracking_android_Tracker_Lcom_google_analytics_tracking_android_ServiceManager_Ljava_lang_Thread_UncaughtExceptionHandler_Landroid_content_Context_;
		/// <summary>
		/// Creates the Java object with the tracker, service manager, handler and context, in that
		/// order, and binds it to this managed peer.
		/// </summary>
		[Register (".ctor", "(Lcom/google/analytics/tracking/android/Tracker;Lcom/google/analytics/tracking/android/ServiceManager;Ljava/lang/Thread$UncaughtExceptionHandler;Landroid/content/Context;)V", "")]
		public unsafe ExceptionReporter (global::Xamarin.GoogleAnalyticsV3.Tracking.Tracker p0, global::Xamarin.GoogleAnalyticsV3.Tracking.ServiceManager p1, global::Java.Lang.Thread.IUncaughtExceptionHandler p2, global::Android.Content.Context p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java object already exists and this peer is being
			// bound to it, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The argument array lives on the stack and is used only during this constructor.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// For a managed subclass, the Java object must be the subclass's own Java type.
			// Creation therefore goes by GetType() and the signature string, not by this class's
			// cached constructor ID.
			if (GetType () != typeof (ExceptionReporter)) {
				// SetHandle binds the newly allocated object to this peer before
				// FinishCreateInstance runs the Java constructor with the same arguments. The peer
				// is in place before any constructor code runs.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/analytics/tracking/android/Tracker;Lcom/google/analytics/tracking/android/ServiceManager;Ljava/lang/Thread$UncaughtExceptionHandler;Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/analytics/tracking/android/Tracker;Lcom/google/analytics/tracking/android/ServiceManager;Ljava/lang/Thread$UncaughtExceptionHandler;Landroid/content/Context;)V", __args);
				return;
			}

			// Direct construction of this exact type uses the cached constructor ID and looks it
			// up only once.
			if (id_ctor_Lcom_google_analytics_tracking_android_Tracker_Lcom_google_analytics_tracking_android_ServiceManager_Ljava_lang_Thread_UncaughtExceptionHandler_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Lcom_google_analytics_tracking_android_Tracker_Lcom_google_analytics_tracking_android_ServiceManager_Ljava_lang_Thread_UncaughtExceptionHandler_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/analytics/tracking/android/Tracker;Lcom/google/analytics/tracking/android/ServiceManager;Ljava/lang/Thread$UncaughtExceptionHandler;Landroid/content/Context;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_analytics_tracking_android_Tracker_Lcom_google_analytics_tracking_android_ServiceManager_Ljava_lang_Thread_UncaughtExceptionHandler_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_analytics_tracking_android_Tracker_Lcom_google_analytics_tracking_android_ServiceManager_Ljava_lang_Thread_UncaughtExceptionHandler_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Delegate for Java calls to getExceptionParser on a managed subclass. It is built on
		/// first request and reused after that.
		/// </summary>
		static Delegate cb_getExceptionParser;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. The runtime calls it to get the callback that
		/// routes the Java method to n_GetExceptionParser.
		/// </summary>
		static Delegate GetGetExceptionParserHandler ()
		{
			if (cb_getExceptionParser == null)
				cb_getExceptionParser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExceptionParser);
			return cb_getExceptionParser;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this without taking
		/// ownership of that reference, reads the peer's ExceptionParser (possibly an override),
		/// and returns a new local reference for Java.
		/// </summary>
		static IntPtr n_GetExceptionParser (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.GoogleAnalyticsV3.Tracking.ExceptionReporter __this = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.ExceptionReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExceptionParser);
		}
#pragma warning restore 0169

		static IntPtr id_getExceptionParser;
		static IntPtr id_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_;
		/// <summary>
		/// Gets or sets the Java object's exception parser through getExceptionParser and
		/// setExceptionParser. Each accessor caches its own method ID.
		/// </summary>
		public virtual unsafe global::Xamarin.GoogleAnalyticsV3.Tracking.IExceptionParser ExceptionParser {
			[Register ("getExceptionParser", "()Lcom/google/analytics/tracking/android/ExceptionParser;", "GetGetExceptionParserHandler")]
			get {
				if (id_getExceptionParser == IntPtr.Zero)
					id_getExceptionParser = JNIEnv.GetMethodID (class_ref, "getExceptionParser", "()Lcom/google/analytics/tracking/android/ExceptionParser;");
				try {
					// For this exact type, a normal virtual call is made. For a managed subclass,
					// the Java base method is called nonvirtually, because a virtual call would
					// reach the subclass's Java override and come back into this getter. The
					// nonvirtual path looks up its method ID on every call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.IExceptionParser>(JNIEnv.CallObjectMethod (Handle, id_getExceptionParser), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.IExceptionParser>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExceptionParser", "()Lcom/google/analytics/tracking/android/ExceptionParser;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExceptionParser", "(Lcom/google/analytics/tracking/android/ExceptionParser;)V", "GetSetExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_Handler")]
			set {
				if (id_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_ == IntPtr.Zero)
					id_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_ = JNIEnv.GetMethodID (class_ref, "setExceptionParser", "(Lcom/google/analytics/tracking/android/ExceptionParser;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same dispatch rule as the getter: virtual for this exact type, nonvirtual
					// into the Java base for a subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExceptionParser", "(Lcom/google/analytics/tracking/android/ExceptionParser;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to setExceptionParser on a managed subclass, created once by the
		/// factory below.
		/// </summary>
		static Delegate cb_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_;
#pragma warning disable 0169
		static Delegate GetSetExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_Handler ()
		{
			if (cb_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_ == null)
				cb_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_);
			return cb_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_;
		}

		/// <summary>
		/// Entry point from Java for setExceptionParser on a managed subclass. It wraps both the
		/// object and the new parser without taking their references, then calls the managed
		/// setter.
		/// </summary>
		static void n_SetExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.GoogleAnalyticsV3.Tracking.ExceptionReporter __this = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.ExceptionReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.GoogleAnalyticsV3.Tracking.IExceptionParser p0 = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.IExceptionParser> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExceptionParser = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to uncaughtException on a managed subclass, created once and
		/// reused.
		/// </summary>
		static Delegate cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_Handler ()
		{
			if (cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ == null)
				cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_);
			return cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Entry point from Java for uncaughtException. It wraps the thread and throwable without
		/// taking their references and passes them to the managed UncaughtException, which a
		/// subclass may override.
		/// </summary>
		static void n_UncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Xamarin.GoogleAnalyticsV3.Tracking.ExceptionReporter __this = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.ExceptionReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Thread p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Thread> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UncaughtException (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of uncaughtException, looked up on the first call.
		/// </summary>
		static IntPtr id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
		[Register ("uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", "GetUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_Handler")]
		public virtual unsafe void UncaughtException (global::Java.Lang.Thread p0, global::Java.Lang.Throwable p1)
		{
			if (id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V");
			try {
				// Thread first, then throwable, matching the Java signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Virtual call for this exact type. A managed subclass calls the Java base
				// implementation nonvirtually so that its own override is not re-entered.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V"), __args);
			} finally {
			}
		}

	}
}
