/*
 * Binds a Java Twitter albums plugin object to managed code: it can be created from a
 * ProviderSupport, its albums read as a managed list, and its ProviderSupport read or replaced.
 * Outbound calls go through JNI with cached method IDs, choosing a virtual call for exact
 * instances and a non-virtual one for managed subclasses. Inbound calls arrive at the static n_
 * methods when Java invokes a method that a managed subclass overrides; they recover the managed
 * wrapper from the native pointer and convert values between JNI handles and managed objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace SocialAuth.Plugin.Twitter {


	// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth.plugin.twitter']/class[@name='AlbumsPluginImpl']"
	[global::Android.Runtime.RegisterAttribute("org/brickred/socialauth/plugin/twitter/AlbumsPluginImpl", DoNotGenerateAcw=true)]
	public class AlbumsPluginImpl : global::Java.Lang.Object, global::Java.IO.ISerializable, IAlbumsPlugin, IPlugin {
		/// <summary>
		/// Holds the Java class reference once class_ref has resolved it; the ref argument lets
		/// FindClass store it here so later reads skip the lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/plugin/twitter/AlbumsPluginImpl", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The type whose exact instances may use plain virtual Java calls; any subclass differs
		/// from it and takes the non-virtual route.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AlbumsPluginImpl); }
		}

		protected AlbumsPluginImpl (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared across instances and filled only on the exact-type construction path.
		/// </summary>
		static IntPtr id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth.plugin.twitter']/class[@name='AlbumsPluginImpl']/constructor[@name='AlbumsPluginImpl' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.ProviderSupport']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/brickred/socialauth/util/ProviderSupport;)V", "")]
		public unsafe AlbumsPluginImpl (global::SocialAuth.Util.ProviderSupport p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			// For a subclass the Java side must be an instance of that subclass's Java
			// counterpart, so creation is keyed on GetType() and the signature string, then
			// returns before the exact-type path.
			if (GetType () != typeof (AlbumsPluginImpl)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/brickred/socialauth/util/ProviderSupport;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/brickred/socialauth/util/ProviderSupport;)V", __args);
				return;
			}

			if (id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_ == IntPtr.Zero)
				id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/util/ProviderSupport;)V");
			// Allocation and the constructor call are split so SetHandle can bind the new object
			// to this wrapper in between; TransferLocalRef hands the local reference to the
			// wrapper.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_, __args);
		}

		static Delegate cb_getAlbums;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and returns the same one afterwards; the Register attribute on
		/// the Albums getter names this method.
		/// </summary>
		static Delegate GetGetAlbumsHandler ()
		{
			if (cb_getAlbums == null)
				cb_getAlbums = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbums);
			return cb_getAlbums;
		}

		static IntPtr n_GetAlbums (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Plugin.Twitter.AlbumsPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.Twitter.AlbumsPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed IList returned by the property is expressed as a Java list and handed
			// back as a local JNI handle.
			return global::Android.Runtime.JavaList<Album>.ToLocalJniHandle (__this.Albums);
		}
		#pragma warning restore 0169

		static IntPtr id_getAlbums;
		/// <summary>
		/// Albums returned by the Java getAlbums method, as an IList&lt;Album&gt; that JavaList
		/// makes from the returned java.util.List.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<Album> Albums {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.twitter']/class[@name='AlbumsPluginImpl']/method[@name='getAlbums' and count(parameter)=0]"
			[Register ("getAlbums", "()Ljava/util/List;", "GetGetAlbumsHandler")]
			get {
				if (id_getAlbums == IntPtr.Zero)
					id_getAlbums = JNIEnv.GetMethodID (class_ref, "getAlbums", "()Ljava/util/List;");
				// Exact type: virtual call with the cached ID. Subclass: non-virtual call on this
				// class, so a managed override calling base.Albums reaches the Java implementation
				// instead of looping back through Java dispatch; its method ID is fetched on every
				// call. TransferLocalRef lets the list wrapper take over the returned local
				// reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<Album>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAlbums), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<Album>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbums", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// Reads ProviderSupport on the managed wrapper for native__this and returns it to Java as
		/// a new local handle.
		/// </summary>
		static IntPtr n_GetProviderSupport (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Plugin.Twitter.AlbumsPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.Twitter.AlbumsPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProviderSupport);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate for inbound setProviderSupport calls; its Action signature takes the JNI
		/// environment, the object pointer and the argument pointer.
		/// </summary>
		static Delegate cb_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_;
		#pragma warning disable 0169
		static Delegate GetSetProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_Handler ()
		{
			if (cb_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ == null)
				cb_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_);
			return cb_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_;
		}

		/// <summary>
		/// Wraps the object and the ProviderSupport argument without taking over Java's references,
		/// then sets the virtual property so any managed override receives it.
		/// </summary>
		static void n_SetProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Plugin.Twitter.AlbumsPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.Twitter.AlbumsPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.ProviderSupport p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProviderSupport = p0;
		}
		#pragma warning restore 0169

		static IntPtr id_getProviderSupport;
		static IntPtr id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_;
		public virtual unsafe global::SocialAuth.Util.ProviderSupport ProviderSupport {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.twitter']/class[@name='AlbumsPluginImpl']/method[@name='getProviderSupport' and count(parameter)=0]"
			[Register ("getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;", "GetGetProviderSupportHandler")]
			get {
				if (id_getProviderSupport == IntPtr.Zero)
					id_getProviderSupport = JNIEnv.GetMethodID (class_ref, "getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (JNIEnv.CallObjectMethod  (Handle, id_getProviderSupport), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.twitter']/class[@name='AlbumsPluginImpl']/method[@name='setProviderSupport' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.ProviderSupport']]"
			[Register ("setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V", "GetSetProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_Handler")]
			set {
				// Resolves the setter's method ID once, then passes value as one JNI argument
				// using the same virtual or non-virtual choice as the getters.
				if (id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ == IntPtr.Zero)
					id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ = JNIEnv.GetMethodID (class_ref, "setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V"), __args);
			}
		}

	}
}
