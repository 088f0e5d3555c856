/*
 * Wraps a Java object through JNI so managed code can read its album list and read or replace its
 * ProviderSupport, and so a managed subclass can override those members for Java callers. Each
 * managed member looks up a JNI method ID on first use, caches it in a static field, then calls
 * into Java through Handle. In the other direction, each Register attribute names a handler method
 * that hands the runtime a cached delegate to an n_ callback, which turns a Java call back into a
 * call on the managed virtual member. All members share the one class reference held by class_ref.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

#pragma warning disable 1591

namespace SocialAuth.Plugin.Facebook {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth.plugin.facebook']/class[@name='AlbumsPluginImpl']"
	[global::Android.Runtime.Register ("org/brickred/socialauth/plugin/facebook/AlbumsPluginImpl", DoNotGenerateAcw=true)]
	public class AlbumsPluginImpl : global::Java.Lang.Object, global::Java.IO.ISerializable, global::SocialAuth.Plugin.IAlbumsPlugin {

		/// <summary>
		/// Holds the Java class reference; passing it by ref lets FindClass store the handle on the
		/// first lookup so later lookups through class_ref reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/plugin/facebook/AlbumsPluginImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this wrapper's own Java class; the members compare
		/// GetType() with ThresholdType to choose a virtual or a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AlbumsPluginImpl); }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed; transfer
		/// says whether the wrapper takes over the given reference.
		/// </summary>
		protected AlbumsPluginImpl (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, looked up once and then shared by every instance built as this
		/// exact type.
		/// </summary>
		static IntPtr id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth.plugin.facebook']/class[@name='AlbumsPluginImpl']/constructor[@name='AlbumsPluginImpl' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.ProviderSupport']]"
		[Register (".ctor", "(Lorg/brickred/socialauth/util/ProviderSupport;)V", "")]
		public AlbumsPluginImpl (global::SocialAuth.Util.ProviderSupport p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this object is already bound to a Java instance, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own Java
				// type with the same constructor signature, so Java-side calls can reach the
				// subclass's overrides; the cached constructor ID below is not used on this path.
				if (GetType () != typeof (AlbumsPluginImpl)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/brickred/socialauth/util/ProviderSupport;)V", new global::Android.Runtime.JValue (p0)), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/brickred/socialauth/util/ProviderSupport;)V", new global::Android.Runtime.JValue (p0));
					return;
				}

				// The constructor ID is looked up only once. SetHandle then takes ownership of the
				// local reference that StartCreateInstance returns, and FinishCreateInstance runs
				// the Java constructor with p0.
				if (id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_ == IntPtr.Zero)
					id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/util/ProviderSupport;)V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_, new global::Android.Runtime.JValue (p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for getAlbums, created on the first request and reused afterwards.
		/// </summary>
		static Delegate cb_getAlbums;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Albums; the runtime calls it to get the delegate it
		/// binds to the Java getAlbums method.
		/// </summary>
		static Delegate GetGetAlbumsHandler ()
		{
			if (cb_getAlbums == null)
				cb_getAlbums = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbums);
			return cb_getAlbums;
		}

		/// <summary>
		/// Runs when Java calls getAlbums on an object with a managed peer: it finds the peer
		/// without taking ownership of the caller's reference, reads the virtual Albums so an
		/// override is used, and returns the list to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAlbums (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Plugin.Facebook.AlbumsPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.Facebook.AlbumsPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::SocialAuth.Album>.ToLocalJniHandle (__this.Albums);
		}
#pragma warning restore 0169

		static IntPtr id_getAlbums;
		public virtual global::System.Collections.Generic.IList<global::SocialAuth.Album> Albums {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.facebook']/class[@name='AlbumsPluginImpl']/method[@name='getAlbums' and count(parameter)=0]"
			[Register ("getAlbums", "()Ljava/util/List;", "GetGetAlbumsHandler")]
			get {
				if (id_getAlbums == IntPtr.Zero)
					id_getAlbums = JNIEnv.GetMethodID (class_ref, "getAlbums", "()Ljava/util/List;");

				// For this exact type, a normal virtual call is made. For a subclass, the call is
				// non-virtual and pinned to this class's Java method, so an override that reads
				// base.Albums does not go back through Java into n_GetAlbums and its own override
				// again. That branch looks up its method ID on every call. The list wrapper takes
				// ownership of the returned local reference.
				if (GetType () == ThresholdType)
					return JavaList<global::SocialAuth.Album>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAlbums), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::SocialAuth.Album>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbums", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getProviderSupport, built once by the handler below.
		/// </summary>
		static Delegate cb_getProviderSupport;
#pragma warning disable 0169
		static Delegate GetGetProviderSupportHandler ()
		{
			if (cb_getProviderSupport == null)
				cb_getProviderSupport = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProviderSupport);
			return cb_getProviderSupport;
		}

		/// <summary>
		/// Java-to-managed path for getProviderSupport: it resolves the peer, reads the virtual
		/// property, and returns that object's handle as a new local reference.
		/// </summary>
		static IntPtr n_GetProviderSupport (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Plugin.Facebook.AlbumsPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.Facebook.AlbumsPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// Java-to-managed path for setProviderSupport. The receiver and the argument are both
		/// wrapped without taking ownership of Java's references, and the value is assigned through
		/// the virtual property so an override sees it.
		/// </summary>
		static void n_SetProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Plugin.Facebook.AlbumsPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.Facebook.AlbumsPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.ProviderSupport p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProviderSupport = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter method IDs, each filled on its own first use.
		/// </summary>
		static IntPtr id_getProviderSupport;
		static IntPtr id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_;
		public virtual unsafe global::SocialAuth.Util.ProviderSupport ProviderSupport {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.facebook']/class[@name='AlbumsPluginImpl']/method[@name='getProviderSupport' and count(parameter)=0]"
			[Register ("getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;", "GetGetProviderSupportHandler")]
			get {
				if (id_getProviderSupport == IntPtr.Zero)
					id_getProviderSupport = JNIEnv.GetMethodID (class_ref, "getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;");

				// Uses the same dispatch choice as Albums; GetObject takes ownership of the
				// returned local reference and yields its managed wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (JNIEnv.CallObjectMethod  (Handle, id_getProviderSupport), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.facebook']/class[@name='AlbumsPluginImpl']/method[@name='setProviderSupport' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.ProviderSupport']]"
			[Register ("setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V", "GetSetProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_Handler")]
			set {
				if (id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ == IntPtr.Zero)
					id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ = JNIEnv.GetMethodID (class_ref, "setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V");

				// Makes a virtual call for this exact type and a non-virtual call to this class's
				// setProviderSupport for a subclass; value is passed to Java as its handle inside
				// a JValue.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V"), new JValue (value));
			}
		}

	}
}
