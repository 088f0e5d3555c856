/*
 * Wraps the Java service manager singleton so .NET code can fetch it and drive its local hit
 * dispatch: trigger a dispatch, force local dispatch, and set the dispatch period. Instance calls
 * Java each time it is read. Each of the three instance methods caches its method ID on first use.
 * Each one makes a virtual call for this exact type and a nonvirtual call into the Java base for a
 * managed subclass. Java calls into a managed subclass arrive through the n_ methods.
 */
using System;
using Android.Runtime;

namespace Xamarin.GoogleAnalyticsV3.Tracking {
	/// <summary>
	/// <para>Implementation of ServiceManager that manages the local dispatch of hits.
	/// </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/google/analytics/tracking/android/GAServiceManager", DoNotGenerateAcw=true)]
	public class GAServiceManager : global::Xamarin.GoogleAnalyticsV3.Tracking.ServiceManager {
		/// <summary>
		/// The new modifier hides the base class's field of the same name, so this class keeps its
		/// own cached class reference.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/analytics/tracking/android/GAServiceManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this class; the instance methods compare
		/// GetType() with ThresholdType to choose virtual or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GAServiceManager); }
		}

		protected GAServiceManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_getInstance;
		/// <summary>
		/// Calls the static getInstance on every read and wraps the returned reference, taking over
		/// the local reference. The getter itself keeps no managed copy.
		/// </summary>
		public static global::Xamarin.GoogleAnalyticsV3.Tracking.GAServiceManager Instance {
			[Register ("getInstance", "()Lcom/google/analytics/tracking/android/GAServiceManager;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/google/analytics/tracking/android/GAServiceManager;");
				try {
					return global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.GAServiceManager>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_dispatchLocalHits;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in DispatchLocalHits's Register attribute. It builds the callback
		/// delegate once.
		/// </summary>
		static Delegate GetDispatchLocalHitsHandler ()
		{
			if (cb_dispatchLocalHits == null)
				cb_dispatchLocalHits = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DispatchLocalHits);
			return cb_dispatchLocalHits;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer without taking ownership and calls its
		/// DispatchLocalHits, which may be a subclass override.
		/// </summary>
		static void n_DispatchLocalHits (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.GoogleAnalyticsV3.Tracking.GAServiceManager __this = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.GAServiceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DispatchLocalHits ();
		}
#pragma warning restore 0169

		static IntPtr id_dispatchLocalHits;
		[Obsolete ("deprecated")]
		[Register ("dispatchLocalHits", "()V", "GetDispatchLocalHitsHandler")]
		public override void DispatchLocalHits ()
		{
			if (id_dispatchLocalHits == IntPtr.Zero)
				id_dispatchLocalHits = JNIEnv.GetMethodID (class_ref, "dispatchLocalHits", "()V");
			try {
				// Virtual call for this exact type. A managed subclass calls the Java base method
				// nonvirtually so that its override is not called back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_dispatchLocalHits);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchLocalHits", "()V"));
			} finally {
			}
		}

		static Delegate cb_setForceLocalDispatch;
#pragma warning disable 0169
		static Delegate GetSetForceLocalDispatchHandler ()
		{
			if (cb_setForceLocalDispatch == null)
				cb_setForceLocalDispatch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetForceLocalDispatch);
			return cb_setForceLocalDispatch;
		}

		/// <summary>
		/// Entry point from Java for setForceLocalDispatch. It wraps the object without taking its
		/// reference and calls the managed method.
		/// </summary>
		static void n_SetForceLocalDispatch (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.GoogleAnalyticsV3.Tracking.GAServiceManager __this = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.GAServiceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetForceLocalDispatch ();
		}
#pragma warning restore 0169

		static IntPtr id_setForceLocalDispatch;
		[Register ("setForceLocalDispatch", "()V", "GetSetForceLocalDispatchHandler")]
		[Obsolete ("deprecated")]
		public override void SetForceLocalDispatch ()
		{
			if (id_setForceLocalDispatch == IntPtr.Zero)
				id_setForceLocalDispatch = JNIEnv.GetMethodID (class_ref, "setForceLocalDispatch", "()V");
			try {
				// Same dispatch rule as DispatchLocalHits, with the nonvirtual method ID looked up
				// on each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setForceLocalDispatch);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setForceLocalDispatch", "()V"));
			} finally {
			}
		}

		static Delegate cb_setLocalDispatchPeriod_I;
#pragma warning disable 0169
		static Delegate GetSetLocalDispatchPeriod_IHandler ()
		{
			if (cb_setLocalDispatchPeriod_I == null)
				cb_setLocalDispatchPeriod_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLocalDispatchPeriod_I);
			return cb_setLocalDispatchPeriod_I;
		}

		/// <summary>
		/// Entry point from Java. The int period arrives as a plain value, so only the object needs
		/// wrapping.
		/// </summary>
		static void n_SetLocalDispatchPeriod_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Xamarin.GoogleAnalyticsV3.Tracking.GAServiceManager __this = global::Java.Lang.Object.GetObject<global::Xamarin.GoogleAnalyticsV3.Tracking.GAServiceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLocalDispatchPeriod (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setLocalDispatchPeriod_I;
		/// <summary>
		/// Passes p0 to Java unchanged. This wrapper checks no range, so the meaning of zero or a
		/// negative value is left to the Java method.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("setLocalDispatchPeriod", "(I)V", "GetSetLocalDispatchPeriod_IHandler")]
		public override unsafe void SetLocalDispatchPeriod (int p0)
		{
			if (id_setLocalDispatchPeriod_I == IntPtr.Zero)
				id_setLocalDispatchPeriod_I = JNIEnv.GetMethodID (class_ref, "setLocalDispatchPeriod", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLocalDispatchPeriod_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocalDispatchPeriod", "(I)V"), __args);
			} finally {
			}
		}

	}
}
