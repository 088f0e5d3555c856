/*
 * Lets managed code call a Java FeedPlugin implementation through the IFeedPlugin interface, and
 * lets Java call a managed IFeedPlugin. In the managed-to-Java direction, the constructor
 * validates the handle and keeps class_ref. The Feeds and ProviderSupport accessors then look up
 * and cache JNI method IDs on first use before calling through JNIEnv. In the Java-to-managed
 * direction, the static n_ methods unwrap the Java references and forward to the managed object.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace SocialAuth.Plugin {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.plugin']/interface[@name='FeedPlugin']"
	[Register ("org/brickred/socialauth/plugin/FeedPlugin", DoNotGenerateAcw=true)]
	internal class IFeedPluginInvoker : Java.Lang.Object, global::SocialAuth.Plugin.IFeedPlugin {
		/// <summary>
		/// Owned by this instance: it is created in the constructor and deleted only in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns class_ref, the runtime class of the wrapped object, to the Java.Lang.Object
		/// base. ThresholdType likewise names this invoker type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (IFeedPluginInvoker); }
		}

		public static new global::SocialAuth.Plugin.IFeedPlugin GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.IFeedPlugin>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							            JNIEnv.GetClassNameFromInstance (handle), "org.brickred.socialauth.plugin.FeedPlugin"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base constructor argument, so the type check happens before the
		/// handle is stored and before GetObjectClass is called on it.
		/// </summary>
		public IFeedPluginInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances, and null until GetGetFeedsHandler first runs.
		/// </summary>
		static Delegate cb_getFeeds;
#pragma warning disable 0169
		static Delegate GetGetFeedsHandler ()
		{
			if (cb_getFeeds == null)
				cb_getFeeds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFeeds);
			return cb_getFeeds;
		}

		/// <summary>
		/// Wraps native__this without ownership, since the Java caller keeps its reference. It then
		/// converts the managed Feeds list into a new local java.util.List reference returned to
		/// Java.
		/// </summary>
		static IntPtr n_GetFeeds (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Plugin.IFeedPlugin __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.IFeedPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<Feed>.ToLocalJniHandle (__this.Feeds);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getFeeds method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getFeeds;
		public System.Collections.Generic.IList<Feed> Feeds {
			get {
				if (id_getFeeds == IntPtr.Zero)
					id_getFeeds = JNIEnv.GetMethodID (class_ref, "getFeeds", "()Ljava/util/List;");
				// With TransferLocalRef, the JavaList wrapper takes over the local reference that
				// CallObjectMethod returns.
				return JavaList<Feed>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFeeds), JniHandleOwnership.TransferLocalRef);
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
			global::SocialAuth.Plugin.IFeedPlugin __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.IFeedPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed ProviderSupport back to Java as a new local reference.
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
			global::SocialAuth.Plugin.IFeedPlugin __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.IFeedPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.ProviderSupport p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProviderSupport = p0;
		}
#pragma warning restore 0169

		IntPtr id_getProviderSupport;
		/// <summary>
		/// The setter ID is cached separately from the getter ID, because the two Java methods are
		/// looked up by different names and signatures.
		/// </summary>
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
				__args [0] = new JValue (value);
				// CallVoidMethod invokes setProviderSupport on the wrapped object, passing the one
				// JValue argument.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_, __args);
			}
		}

		/// <summary>
		/// Looked up by JNI class name during type initialization. Validate compares every incoming
		/// handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/brickred/socialauth/plugin/FeedPlugin");
	}
}
