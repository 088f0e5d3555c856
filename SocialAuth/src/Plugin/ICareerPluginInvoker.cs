/*
 * Exposes a Java object implementing org.brickred.socialauth.plugin.CareerPlugin to managed code
 * as an ICareerPlugin, with a CareerDetails getter and a ProviderSupport property. Outbound calls
 * use JNI method IDs looked up against class_ref the first time each accessor runs, then stored in
 * per-instance fields. Inbound calls from Java land in the static n_ methods, whose delegates are
 * created once and cached in static fields.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace SocialAuth.Plugin {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.plugin']/interface[@name='CareerPlugin']"
	[Register ("org/brickred/socialauth/plugin/CareerPlugin", DoNotGenerateAcw=true)]
	internal class ICareerPluginInvoker : Java.Lang.Object, global::SocialAuth.Plugin.ICareerPlugin {
		/// <summary>
		/// Set once in the constructor and cleared by Dispose. Every GetMethodID call in this class
		/// depends on it being a live global reference.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (ICareerPluginInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject to return the ICareerPlugin-typed peer for a handle. The
		/// transfer argument decides whether that handle's reference is handed over.
		/// </summary>
		public static new global::SocialAuth.Plugin.ICareerPlugin GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.ICareerPlugin>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is the interface class, so any implementing Java class passes. Other
			// objects throw an InvalidCastException carrying their class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							            JNIEnv.GetClassNameFromInstance (handle), "org.brickred.socialauth.plugin.CareerPlugin"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is released before base.Dispose runs. The zero check keeps a
			// repeated Dispose from deleting it twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICareerPluginInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local to this JNI frame. Keeping a global
			// copy lets later accessor calls use it, and the local one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCareerDetails;
#pragma warning disable 0169
		static Delegate GetGetCareerDetailsHandler ()
		{
			if (cb_getCareerDetails == null)
				cb_getCareerDetails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCareerDetails);
			return cb_getCareerDetails;
		}

		/// <summary>
		/// Handles Java calling getCareerDetails on a managed implementation. The receiver is
		/// looked up without taking ownership, and the Career result is returned as a fresh local
		/// reference that the JNI caller then owns.
		/// </summary>
		static IntPtr n_GetCareerDetails (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Plugin.ICareerPlugin __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.ICareerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CareerDetails);
		}
#pragma warning restore 0169

		IntPtr id_getCareerDetails;
		public Career CareerDetails {
			get {
				if (id_getCareerDetails == IntPtr.Zero)
					id_getCareerDetails = JNIEnv.GetMethodID (class_ref, "getCareerDetails", "()Lorg/brickred/socialauth/Career;");
				return global::Java.Lang.Object.GetObject<Career> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCareerDetails), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getProviderSupport;
#pragma warning disable 0169
		static Delegate GetGetProviderSupportHandler ()
		{
			if (cb_getProviderSupport == null)
				cb_getProviderSupport = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProviderSupport);
			return cb_getProviderSupport;
		}

		static IntPtr n_GetProviderSupport (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Plugin.ICareerPlugin __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.ICareerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProviderSupport);
		}
#pragma warning restore 0169

		static Delegate cb_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_;
#pragma warning disable 0169
		static Delegate GetSetProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_Handler ()
		{
			if (cb_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ == null)
				cb_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_);
			return cb_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_;
		}

		static void n_SetProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both references come from the Java caller, so each is wrapped with DoNotTransfer and
			// stays owned by that caller.
			global::SocialAuth.Plugin.ICareerPlugin __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.ICareerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.ProviderSupport p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProviderSupport = p0;
		}
#pragma warning restore 0169

		IntPtr id_getProviderSupport;
		IntPtr id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_;
		public global::SocialAuth.Util.ProviderSupport ProviderSupport {
			get {
				if (id_getProviderSupport == IntPtr.Zero)
					id_getProviderSupport = JNIEnv.GetMethodID (class_ref, "getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;");
				return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getProviderSupport), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ == IntPtr.Zero)
					id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ = JNIEnv.GetMethodID (class_ref, "setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V");
				JValue[] __args = new JValue [1];
				// JValue wraps the ProviderSupport so its Java reference can be passed as the
				// single argument to setProviderSupport.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_, __args);
			}
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("org/brickred/socialauth/plugin/CareerPlugin");
	}
}
