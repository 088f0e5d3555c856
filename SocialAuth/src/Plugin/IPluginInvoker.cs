/*
 * Bridges the base org.brickred.socialauth.plugin.Plugin interface, which carries only the
 * ProviderSupport property, between Java and managed code. A managed IPlugin backed by a Java
 * object reads and writes that property through JNI method IDs resolved lazily against class_ref.
 * Java reaches a managed IPlugin through the static n_ callbacks and their cached delegates.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace SocialAuth.Plugin {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.plugin']/interface[@name='Plugin']"
	[Register ("org/brickred/socialauth/plugin/Plugin", DoNotGenerateAcw=true)]
	internal class IPluginInvoker : Java.Lang.Object, global::SocialAuth.Plugin.IPlugin {
		/// <summary>
		/// Global reference held for the object's lifetime. The accessors resolve their method IDs
		/// on it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (IPluginInvoker); }
		}

		/// <summary>
		/// Typed shortcut for Java.Lang.Object.GetObject with IPlugin as the target type.
		/// </summary>
		public static new global::SocialAuth.Plugin.IPlugin GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.IPlugin>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// An object whose class does not implement Plugin is refused here, before the
			// constructor body calls GetObjectClass on it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							            JNIEnv.GetClassNameFromInstance (handle), "org.brickred.socialauth.plugin.Plugin"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference once; zeroing it makes a later Dispose skip the
			// delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPluginInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local references last only for the current native frame, which is why the global
			// copy is stored in class_ref and the local one is deleted promptly.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getProviderSupport;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate Java uses for getProviderSupport.
		/// </summary>
		static Delegate GetGetProviderSupportHandler ()
		{
			if (cb_getProviderSupport == null)
				cb_getProviderSupport = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProviderSupport);
			return cb_getProviderSupport;
		}

		static IntPtr n_GetProviderSupport (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Plugin.IPlugin __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.IPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			// The receiver and argument are borrowed from the Java caller, so DoNotTransfer leaves
			// their references with it.
			global::SocialAuth.Plugin.IPlugin __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.IPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.ProviderSupport p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProviderSupport = p0;
		}
#pragma warning restore 0169

		IntPtr id_getProviderSupport;
		IntPtr id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_;
		/// <summary>
		/// Example: the first get calls GetMethodID and stores a nonzero id_getProviderSupport, and
		/// a second get skips straight to CallObjectMethod. The setter caches its own ID the same
		/// way.
		/// </summary>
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
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_, __args);
			}
		}

		/// <summary>
		/// Found once when the type initializes and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/brickred/socialauth/plugin/Plugin");
	}
}
