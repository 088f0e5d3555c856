/*
 * Lets managed code use a Java object that implements org.brickred.socialauth.plugin.AlbumsPlugin
 * as an IAlbumsPlugin. The constructor checks the handle against java_class_ref and keeps a global
 * reference to the object's runtime class in class_ref. Each property resolves its JNI method ID
 * against class_ref on first use, caches it per instance and calls Java through JNIEnv. The static
 * n_ methods serve the opposite direction, forwarding calls from Java to a managed implementation.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace SocialAuth.Plugin {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.plugin']/interface[@name='AlbumsPlugin']"
	[Register ("org/brickred/socialauth/plugin/AlbumsPlugin", DoNotGenerateAcw=true)]
	internal class IAlbumsPluginInvoker : Java.Lang.Object, global::SocialAuth.Plugin.IAlbumsPlugin {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, which may be a subclass of
		/// AlbumsPlugin. Method IDs are resolved against it, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (IAlbumsPluginInvoker); }
		}

		public static new global::SocialAuth.Plugin.IAlbumsPlugin GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.IAlbumsPlugin>(handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor sees the handle, so an object that is not an
		/// AlbumsPlugin fails here with an InvalidCastException naming its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							            JNIEnv.GetClassNameFromInstance (handle), "org.brickred.socialauth.plugin.AlbumsPlugin"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing after the delete makes a second Dispose skip DeleteGlobalRef rather than
			// free the same reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAlbumsPluginInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global one, and the local one is deleted at once to free
			// its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getAlbums;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on the first request and returns the cached one
		/// afterward.
		/// </summary>
		static Delegate GetGetAlbumsHandler ()
		{
			if (cb_getAlbums == null)
				cb_getAlbums = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbums);
			return cb_getAlbums;
		}

		/// <summary>
		/// Called from Java on a managed implementation. DoNotTransfer leaves the caller's
		/// reference alone, and the list goes back as a new local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetAlbums (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Plugin.IAlbumsPlugin __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.IAlbumsPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<Album>.ToLocalJniHandle (__this.Albums);
		}
#pragma warning restore 0169

		IntPtr id_getAlbums;
		public System.Collections.Generic.IList<Album> Albums {
			get {
				if (id_getAlbums == IntPtr.Zero)
					id_getAlbums = JNIEnv.GetMethodID (class_ref, "getAlbums", "()Ljava/util/List;");
				// The first read looks up getAlbums, whose signature ()Ljava/util/List; means no
				// arguments and a java.util.List result. TransferLocalRef gives the returned local
				// reference to the JavaList wrapper.
				return JavaList<Album>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAlbums), JniHandleOwnership.TransferLocalRef);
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
			global::SocialAuth.Plugin.IAlbumsPlugin __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.IAlbumsPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			global::SocialAuth.Plugin.IAlbumsPlugin __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.IAlbumsPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
				// There is one JValue per parameter in
				// (Lorg/brickred/socialauth/util/ProviderSupport;)V, which takes a ProviderSupport
				// and returns void.
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_, __args);
			}
		}

		/// <summary>
		/// This is a static initializer, so the class is found when the type initializes, before
		/// any constructor calls Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/brickred/socialauth/plugin/AlbumsPlugin");
	}
}
