/*
 * Wraps a Java analytics object so C# code can call it through JNI, and lets Java call back into
 * managed overrides. Each managed member looks up its JNI method ID on first use and caches it in
 * a static field. When the object's runtime type is exactly this class, the member calls the Java
 * method virtually. When a managed subclass is in play, it calls the method nonvirtually against
 * this class's Java type, so the Java implementation runs instead of dispatching back into the
 * managed override. For each overridable member, a handler getter named in the Register attribute
 * builds and caches a delegate to a static n_ callback. Java invokes that callback, which finds
 * the managed wrapper for the native pointer and forwards to the virtual member. GetInstance is
 * the static entry point that returns a wrapped instance.
 */
using System;
using Android.Runtime;

namespace Xamarin.GoogleAnalyticsV3.Tracking {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GoogleAnalytics']"
	[global::Android.Runtime.Register ("com/google/analytics/tracking/android/GoogleAnalytics", DoNotGenerateAcw=true)]
	public class GoogleAnalytics : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the Java class reference; it starts at IntPtr.Zero and is passed by ref to
		/// JNIEnv.FindClass so the class is found once and reused by every member that needs
		/// class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Declared with new to hide the base class member of the same name, so the method ID
		/// lookups below resolve against this Java class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/analytics/tracking/android/GoogleAnalytics", ref java_class_handle);
			}
		}

		/// <summary>
		/// Target class for the nonvirtual calls made when the managed object is a subclass;
		/// reading it also triggers the class lookup through class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this value to choose between a plain virtual JNI
		/// call and a nonvirtual one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GoogleAnalytics); }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped; transfer tells the base class whether
		/// the wrapper now owns that reference or only borrows it.
		/// </summary>
		protected GoogleAnalytics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GoogleAnalytics']/constructor[@name='GoogleAnalytics' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		protected unsafe GoogleAnalytics (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the handle at zero, so a non-zero handle means a Java peer is
			// already attached, and creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: one Context argument, void return.
			const string __id = "(Landroid/content/Context;)V";
			
			try {
				// One stack slot holds the Context argument for the JNI constructor call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass, the Java object is created from the subclass's own
				// registered Java type by signature, so Java-side calls can reach the managed
				// overrides.
				if (GetType () != typeof (GoogleAnalytics)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// The handle is stored before FinishCreateInstance runs, so the managed
					// wrapper is already bound to the Java object when construction completes.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}
				// Exact type: the constructor ID is looked up once and cached in
				// id_ctor_Landroid_content_Context_ for later constructions.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// wrapper, so it is not leaked.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}
		
		/// <summary>
		/// Cached constructor method ID; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;

		#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; it creates the delegate to n_GetAppOptOut on
		/// first request and returns the same cached delegate afterwards.
		/// </summary>
		static Delegate GetGetAppOptOutHandler ()
		{
			if (cb_getAppOptOut == null)
				cb_getAppOptOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetAppOptOut);
			return cb_getAppOptOut;
		}

		/// <summary>
		/// Called from Java. The native this pointer is mapped to its managed wrapper without
		/// taking ownership, and the virtual AppOptOut is read, so a managed override supplies the
		/// answer.
		/// </summary>
		static bool n_GetAppOptOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics __this = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AppOptOut;
		}
		
		/// <summary>
		/// Counterpart of GetGetAppOptOutHandler for the setter; it caches its delegate in
		/// cb_setAppOptOut_Z.
		/// </summary>
		static Delegate GetSetAppOptOut_ZHandler ()
		{
			if (cb_setAppOptOut_Z == null)
				cb_setAppOptOut_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAppOptOut_Z);
			return cb_setAppOptOut_Z;
		}

		/// <summary>
		/// Called from Java with the boolean to store. It finds the managed wrapper and assigns the
		/// virtual AppOptOut, so a managed override receives the value.
		/// </summary>
		static void n_SetAppOptOut_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics __this = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AppOptOut = p0;
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Static fields that keep the callback delegates referenced for the life of the process
		/// and share them across all instances.
		/// </summary>
		static Delegate cb_getAppOptOut;
		static Delegate cb_setAppOptOut_Z;
		/// <summary>
		/// Maps to the Java getAppOptOut and setAppOptOut pair; each accessor has its own cached
		/// method ID and its own callback handler.
		/// </summary>
		public unsafe virtual bool AppOptOut {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GoogleAnalytics']/method[@name='getAppOptOut' and count(parameter)=0]"
			[Register ("getAppOptOut", "()Z", "GetGetAppOptOutHandler")]
			get {
				const string __id = "getAppOptOut.()Z";
				
				
				// The method ID is looked up once against class_ref and reused by later calls that
				// take the virtual path.
				if (id_getAppOptOut == IntPtr.Zero)
					id_getAppOptOut = JNIEnv.GetMethodID (class_ref, "getAppOptOut", "()Z");
				// The nonvirtual branch resolves the method ID against ThresholdClass on every
				// call; that ID is not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getAppOptOut);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppOptOut", "()Z"));
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GoogleAnalytics']/method[@name='setAppOptOut' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAppOptOut", "(Z)V", "GetSetAppOptOut_ZHandler")]
			set {
				const string __id = "setAppOptOut.(Z)V";
				
				try {
					// The boolean value is packed into a one-slot JValue array for the JNI call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					
					if (id_setAppOptOut_Z == IntPtr.Zero)
						id_setAppOptOut_Z = JNIEnv.GetMethodID (class_ref, "setAppOptOut", "(Z)V");
					// Same dispatch choice as the getter: virtual for the exact type, nonvirtual
					// against ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppOptOut_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppOptOut", "(Z)V"), __args);
				} finally {
				}
			}
		}
		
		static IntPtr id_getAppOptOut;
		static IntPtr id_setAppOptOut_Z;

		#pragma warning disable 0169
		static Delegate GetGetDefaultTrackerHandler ()
		{
			if (cb_getDefaultTracker == null)
				cb_getDefaultTracker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultTracker);
			return cb_getDefaultTracker;
		}

		/// <summary>
		/// Called from Java. It reads the virtual DefaultTracker and returns it through
		/// JNIEnv.ToLocalJniHandle as a local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetDefaultTracker (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics __this = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DefaultTracker);
		}
		
		static Delegate GetSetDefaultTracker_Lcom_google_analytics_tracking_android_Tracker_Handler ()
		{
			if (cb_setDefaultTracker_Lcom_google_analytics_tracking_android_Tracker_ == null)
				cb_setDefaultTracker_Lcom_google_analytics_tracking_android_Tracker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultTracker_Lcom_google_analytics_tracking_android_Tracker_);
			return cb_setDefaultTracker_Lcom_google_analytics_tracking_android_Tracker_;
		}

		static void n_SetDefaultTracker_Lcom_google_analytics_tracking_android_Tracker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics __this = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Tracker argument is wrapped with DoNotTransfer, so the wrapper borrows the
			// reference that Java passed in rather than owning it.
			global::Xamarin.GoogleAnalyticsV3.Tracking.Tracker p0 = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.Tracker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DefaultTracker = p0;
		}
		#pragma warning restore 0169
		
		static Delegate cb_getDefaultTracker;
		static Delegate cb_setDefaultTracker_Lcom_google_analytics_tracking_android_Tracker_;
		/// <summary>
		/// Maps to the Java getDefaultTracker and setDefaultTracker; the getter wraps the returned
		/// Java object as a Tracker.
		/// </summary>
		public unsafe virtual global::Xamarin.GoogleAnalyticsV3.Tracking.Tracker DefaultTracker {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GoogleAnalytics']/method[@name='getDefaultTracker' and count(parameter)=0]"
			[Register ("getDefaultTracker", "()Lcom/google/analytics/tracking/android/Tracker;", "GetGetDefaultTrackerHandler")]
			get {
				const string __id = "getDefaultTracker.()Lcom/google/analytics/tracking/android/Tracker;";
				
				
				if (id_getDefaultTracker == IntPtr.Zero)
					id_getDefaultTracker = JNIEnv.GetMethodID (class_ref, "getDefaultTracker", "()Lcom/google/analytics/tracking/android/Tracker;");
				// TransferLocalRef lets the returned Tracker wrapper own the local reference
				// produced by the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.Tracker> (JNIEnv.CallObjectMethod  (Handle, id_getDefaultTracker), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.Tracker> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultTracker", "()Lcom/google/analytics/tracking/android/Tracker;")), JniHandleOwnership.TransferLocalRef);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GoogleAnalytics']/method[@name='setDefaultTracker' and count(parameter)=1 and parameter[1][@type='com.google.analytics.tracking.android.Tracker']]"
			[Register ("setDefaultTracker", "(Lcom/google/analytics/tracking/android/Tracker;)V", "GetSetDefaultTracker_Lcom_google_analytics_tracking_android_Tracker_Handler")]
			set {
				const string __id = "setDefaultTracker.(Lcom/google/analytics/tracking/android/Tracker;)V";
				
				try {
					JValue* __args = stackalloc JValue [1];
					// The Tracker is passed as a JValue built from the managed wrapper.
					__args [0] = new JValue (value);
					
					if (id_setDefaultTracker_Lcom_google_analytics_tracking_android_Tracker_ == IntPtr.Zero)
						id_setDefaultTracker_Lcom_google_analytics_tracking_android_Tracker_ = JNIEnv.GetMethodID (class_ref, "setDefaultTracker", "(Lcom/google/analytics/tracking/android/Tracker;)V");
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDefaultTracker_Lcom_google_analytics_tracking_android_Tracker_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefaultTracker", "(Lcom/google/analytics/tracking/android/Tracker;)V"), __args);
				} finally {
				}
			}
		}
		
		static IntPtr id_getDefaultTracker;
		static IntPtr id_setDefaultTracker_Lcom_google_analytics_tracking_android_Tracker_;

		#pragma warning disable 0169
		/// <summary>
		/// Only a getter handler exists for dry-run state; writes go through SetDryRun, which has
		/// its own handler.
		/// </summary>
		static Delegate GetIsDryRunEnabledHandler ()
		{
			if (cb_isDryRunEnabled == null)
				cb_isDryRunEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDryRunEnabled);
			return cb_isDryRunEnabled;
		}

		/// <summary>
		/// Called from Java; it forwards to the virtual IsDryRunEnabled so a managed override
		/// answers.
		/// </summary>
		static bool n_IsDryRunEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics __this = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDryRunEnabled;
		}
		#pragma warning restore 0169
		
		static Delegate cb_isDryRunEnabled;
		/// <summary>
		/// Read-only property over the Java isDryRunEnabled; use SetDryRun to change the value.
		/// </summary>
		public unsafe virtual bool IsDryRunEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GoogleAnalytics']/method[@name='isDryRunEnabled' and count(parameter)=0]"
			[Register ("isDryRunEnabled", "()Z", "GetIsDryRunEnabledHandler")]
			get {
				const string __id = "isDryRunEnabled.()Z";
				
				
				if (id_isDryRunEnabled == IntPtr.Zero)
					id_isDryRunEnabled = JNIEnv.GetMethodID (class_ref, "isDryRunEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isDryRunEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDryRunEnabled", "()Z"));
			}
		}
		
		static IntPtr id_isDryRunEnabled;

		#pragma warning disable 0169
		static Delegate GetGetLoggerHandler ()
		{
			if (cb_getLogger == null)
				cb_getLogger = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLogger);
			return cb_getLogger;
		}

		/// <summary>
		/// Called from Java; it returns the virtual Logger as a new local JNI reference.
		/// </summary>
		static IntPtr n_GetLogger (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics __this = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Logger);
		}
		
		static Delegate GetSetLogger_Lcom_google_analytics_tracking_android_Logger_Handler ()
		{
			if (cb_setLogger_Lcom_google_analytics_tracking_android_Logger_ == null)
				cb_setLogger_Lcom_google_analytics_tracking_android_Logger_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLogger_Lcom_google_analytics_tracking_android_Logger_);
			return cb_setLogger_Lcom_google_analytics_tracking_android_Logger_;
		}

		static void n_SetLogger_Lcom_google_analytics_tracking_android_Logger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics __this = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Logger argument is wrapped as the managed ILogger interface, borrowing the
			// reference with DoNotTransfer.
			global::Xamarin.GoogleAnalyticsV3.Tracking.ILogger p0 = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.ILogger> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Logger = p0;
		}
		#pragma warning restore 0169
		
		static Delegate cb_getLogger;
		static Delegate cb_setLogger_Lcom_google_analytics_tracking_android_Logger_;
		/// <summary>
		/// In Java the type is Logger; on the managed side it is exposed as the ILogger interface,
		/// and values are wrapped with GetObject&lt;ILogger&gt;.
		/// </summary>
		public unsafe virtual global::Xamarin.GoogleAnalyticsV3.Tracking.ILogger Logger {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GoogleAnalytics']/method[@name='getLogger' and count(parameter)=0]"
			[Register ("getLogger", "()Lcom/google/analytics/tracking/android/Logger;", "GetGetLoggerHandler")]
			get {
				const string __id = "getLogger.()Lcom/google/analytics/tracking/android/Logger;";
				
				
				if (id_getLogger == IntPtr.Zero)
					id_getLogger = JNIEnv.GetMethodID (class_ref, "getLogger", "()Lcom/google/analytics/tracking/android/Logger;");
				// The returned reference is wrapped as ILogger and owned by the wrapper through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.ILogger> (JNIEnv.CallObjectMethod  (Handle, id_getLogger), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.ILogger> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLogger", "()Lcom/google/analytics/tracking/android/Logger;")), JniHandleOwnership.TransferLocalRef);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GoogleAnalytics']/method[@name='setLogger' and count(parameter)=1 and parameter[1][@type='com.google.analytics.tracking.android.Logger']]"
			[Register ("setLogger", "(Lcom/google/analytics/tracking/android/Logger;)V", "GetSetLogger_Lcom_google_analytics_tracking_android_Logger_Handler")]
			set {
				const string __id = "setLogger.(Lcom/google/analytics/tracking/android/Logger;)V";
				
				try {
					JValue* __args = stackalloc JValue [1];
					// The ILogger value is packed as the single JValue argument to setLogger.
					__args [0] = new JValue (value);
					
					if (id_setLogger_Lcom_google_analytics_tracking_android_Logger_ == IntPtr.Zero)
						id_setLogger_Lcom_google_analytics_tracking_android_Logger_ = JNIEnv.GetMethodID (class_ref, "setLogger", "(Lcom/google/analytics/tracking/android/Logger;)V");
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLogger_Lcom_google_analytics_tracking_android_Logger_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLogger", "(Lcom/google/analytics/tracking/android/Logger;)V"), __args);
				} finally {
				}
			}
		}
		
		static IntPtr id_getLogger;
		static IntPtr id_setLogger_Lcom_google_analytics_tracking_android_Logger_;

		#pragma warning disable 0169
		static Delegate GetCloseTracker_Ljava_lang_String_Handler ()
		{
			if (cb_closeTracker_Ljava_lang_String_ == null)
				cb_closeTracker_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CloseTracker_Ljava_lang_String_);
			return cb_closeTracker_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java. The Java string is read into a managed string without taking
		/// ownership, then passed to the virtual CloseTracker.
		/// </summary>
		static void n_CloseTracker_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics __this = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CloseTracker (p0);
		}
		#pragma warning restore 0169
		
		static Delegate cb_closeTracker_Ljava_lang_String_;

		static IntPtr id_closeTracker_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GoogleAnalytics']/method[@name='closeTracker' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("closeTracker", "(Ljava/lang/String;)V", "GetCloseTracker_Ljava_lang_String_Handler")]
		public unsafe virtual void CloseTracker (string p0)
		{
			const string __id = "closeTracker.(Ljava/lang/String;)V";
			
			if (id_closeTracker_Ljava_lang_String_ == IntPtr.Zero)
				id_closeTracker_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "closeTracker", "(Ljava/lang/String;)V");
			// NewString creates a Java local reference for the argument; the finally block deletes
			// it even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_closeTracker_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeTracker", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the local string reference so repeated calls do not fill the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GoogleAnalytics']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/google/analytics/tracking/android/GoogleAnalytics;", "")]
		public static unsafe global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics GetInstance (global::Android.Content.Context p0)
		{
			// Static call: the ID comes from GetStaticMethodID and the call goes through
			// CallStaticObjectMethod on class_ref. Static members cannot be overridden, so there
			// is no subclass check.
			const string __id = "getInstance.(Landroid/content/Context;)Lcom/google/analytics/tracking/android/GoogleAnalytics;";
			
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/google/analytics/tracking/android/GoogleAnalytics;");
			
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// GetObject with TransferLocalRef wraps the returned Java instance and gives the
				// wrapper ownership of the local reference.
				global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics __ret = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_getInstance_Landroid_content_Context_;

		#pragma warning disable 0169
		static Delegate GetGetTracker_Ljava_lang_String_Handler ()
		{
			if (cb_getTracker_Ljava_lang_String_ == null)
				cb_getTracker_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTracker_Ljava_lang_String_);
			return cb_getTracker_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java. It converts the string argument, calls the virtual one-argument
		/// GetTracker, and returns the result as a local reference.
		/// </summary>
		static IntPtr n_GetTracker_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics __this = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTracker (p0));
		}
		#pragma warning restore 0169
		
		static Delegate cb_getTracker_Ljava_lang_String_;

		static IntPtr id_getTracker_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GoogleAnalytics']/method[@name='getTracker' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getTracker", "(Ljava/lang/String;)Lcom/google/analytics/tracking/android/Tracker;", "GetGetTracker_Ljava_lang_String_Handler")]
		public unsafe virtual global::Xamarin.GoogleAnalyticsV3.Tracking.Tracker GetTracker (string p0)
		{
			const string __id = "getTracker.(Ljava/lang/String;)Lcom/google/analytics/tracking/android/Tracker;";
			
			// The one-string overload caches its ID separately from the two-string overload
			// because the JNI signatures differ.
			if (id_getTracker_Ljava_lang_String_ == IntPtr.Zero)
				id_getTracker_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getTracker", "(Ljava/lang/String;)Lcom/google/analytics/tracking/android/Tracker;");
			// The string argument becomes a local reference here and is deleted in the finally
			// block after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Xamarin.GoogleAnalyticsV3.Tracking.Tracker __ret;
				// The returned Tracker wrapper owns the call's local reference on both the virtual
				// and nonvirtual paths.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.Tracker> (JNIEnv.CallObjectMethod  (Handle, id_getTracker_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.Tracker> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTracker", "(Ljava/lang/String;)Lcom/google/analytics/tracking/android/Tracker;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		#pragma warning disable 0169
		static Delegate GetGetTracker_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getTracker_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getTracker_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTracker_Ljava_lang_String_Ljava_lang_String_);
			return cb_getTracker_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with two string arguments. Each is converted to a managed string before
		/// the virtual two-argument GetTracker runs.
		/// </summary>
		static IntPtr n_GetTracker_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics __this = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTracker (p0, p1));
		}
		#pragma warning restore 0169
		
		static Delegate cb_getTracker_Ljava_lang_String_Ljava_lang_String_;

		static IntPtr id_getTracker_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GoogleAnalytics']/method[@name='getTracker' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getTracker", "(Ljava/lang/String;Ljava/lang/String;)Lcom/google/analytics/tracking/android/Tracker;", "GetGetTracker_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual global::Xamarin.GoogleAnalyticsV3.Tracking.Tracker GetTracker (string p0, string p1)
		{
			const string __id = "getTracker.(Ljava/lang/String;Ljava/lang/String;)Lcom/google/analytics/tracking/android/Tracker;";
			
			if (id_getTracker_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getTracker_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getTracker", "(Ljava/lang/String;Ljava/lang/String;)Lcom/google/analytics/tracking/android/Tracker;");
			// Both arguments are converted to Java local references before the try block, and both
			// are deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two JValue slots, in the order of the Java signature: first string, then second
				// string.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Xamarin.GoogleAnalyticsV3.Tracking.Tracker __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.Tracker> (JNIEnv.CallObjectMethod  (Handle, id_getTracker_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.Tracker> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTracker", "(Ljava/lang/String;Ljava/lang/String;)Lcom/google/analytics/tracking/android/Tracker;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both local string references are deleted after the call, whether it returned or
				// threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		#pragma warning disable 0169
		static Delegate GetSetDryRun_ZHandler ()
		{
			if (cb_setDryRun_Z == null)
				cb_setDryRun_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDryRun_Z);
			return cb_setDryRun_Z;
		}

		/// <summary>
		/// Called from Java; it forwards the boolean to the virtual SetDryRun so a managed override
		/// receives it.
		/// </summary>
		static void n_SetDryRun_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics __this = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.GoogleAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDryRun (p0);
		}
		#pragma warning restore 0169
		
		static Delegate cb_setDryRun_Z;

		static IntPtr id_setDryRun_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GoogleAnalytics']/method[@name='setDryRun' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDryRun", "(Z)V", "GetSetDryRun_ZHandler")]
		public unsafe virtual void SetDryRun (bool p0)
		{
			// Setter for the state read by IsDryRunEnabled; it uses the same cached ID and
			// dispatch pattern as the property setters.
			const string __id = "setDryRun.(Z)V";
			
			if (id_setDryRun_Z == IntPtr.Zero)
				id_setDryRun_Z = JNIEnv.GetMethodID (class_ref, "setDryRun", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDryRun_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDryRun", "(Z)V"), __args);
			} finally {
			}
		}
	}
}
