/*
 * Wraps a Java object so managed code can read its list of Album values and get or set its
 * ProviderSupport, and so managed subclasses can override those members. Managed calls go through
 * the properties. Each property looks up its JNI method ID once, keeps it in a static field shared
 * by all instances, and invokes it on the Java peer behind Handle. Calls from Java arrive through
 * the n_ static methods, which the Register connectors hand out as cached delegates. Those methods
 * find the managed peer and run its property. class_ref must resolve the Java class before any
 * method ID lookup.
 */
using System;
using Android.Runtime;
using Java.Lang;
using SocialAuth.Util;

namespace SocialAuth.Plugin.GooglePlus
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth.plugin.googleplus']/class[@name='AlbumsPluginImpl']"
    [global::Android.Runtime.Register("org/brickred/socialauth/plugin/googleplus/AlbumsPluginImpl", DoNotGenerateAcw=true)]
    public class AlbumsPluginImpl : global::Java.Lang.Object, global::Java.IO.ISerializable, global::SocialAuth.Plugin.IAlbumsPlugin
    {
		/// <summary>
		/// Holds the Java class reference. It stays IntPtr.Zero until class_ref first resolves it;
		/// after that, every instance shares it.
		/// </summary>
		internal static IntPtr java_class_handle;
		
		/// <summary>
		/// FindClass stores the found class into java_class_handle through the ref argument, so
		/// later reads reuse it; every method ID lookup below starts from this handle.
		/// </summary>
		internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/brickred/socialauth/plugin/googleplus/AlbumsPluginImpl", ref java_class_handle);
            }
        }
		
        /// <summary>
        /// ThresholdClass and ThresholdType let each member tell whether the runtime type is
        /// exactly this wrapper or a managed subclass of it.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (AlbumsPluginImpl); }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer decides whether this wrapper takes
        /// over the given reference or leaves it with the caller.
        /// </summary>
        protected AlbumsPluginImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

		/// <summary>
		/// Constructor method ID. It is looked up on the first plain construction and reused after
		/// that.
		/// </summary>
		static IntPtr id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_;
        [Register (".ctor", "(Lorg/brickred/socialauth/util/ProviderSupport;)V", "")]
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth.plugin.googleplus']/class[@name='AlbumsPluginImpl']/constructor[@name='AlbumsPluginImpl' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.ProviderSupport']]"
        public unsafe AlbumsPluginImpl (global::SocialAuth.Util.ProviderSupport p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound to this instance, so no
            // second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // The one argument is marshalled into a stack-allocated JValue array, which is valid
            // only until this constructor returns.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // For a managed subclass, the Java object is built from the Java type that matches
            // GetType, so Java sees the subclass and its overrides rather than the plain class.
            if (GetType () != typeof (AlbumsPluginImpl)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/brickred/socialauth/util/ProviderSupport;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Lorg/brickred/socialauth/util/ProviderSupport;)V", __args);
                return;
            }

            // Plain case: the constructor ID is looked up once against class_ref and kept in the
            // static field.
            if (id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_ == IntPtr.Zero)
                id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/util/ProviderSupport;)V");
            // Creation is split into start and finish calls; TransferLocalRef makes this wrapper
            // the owner of the new local reference.
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_, __args);
        }

		/// <summary>
		/// Delegate for getAlbums calls coming from Java. It is built on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_getAlbums;
#pragma warning disable 0169
		/// <summary>
		/// This connector is named in the Register attribute on Albums and returns the one cached
		/// delegate for that native method.
		/// </summary>
		static Delegate GetGetAlbumsHandler ()
		{
			if (cb_getAlbums == null)
				cb_getAlbums = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbums);
			return cb_getAlbums;
		}

		/// <summary>
		/// Runs when Java calls getAlbums, so a managed override of Albums takes effect.
		/// </summary>
		static IntPtr n_GetAlbums (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call frame, so the
			// wrapper must not release it.
			global::SocialAuth.Plugin.GooglePlus.AlbumsPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.GooglePlus.AlbumsPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list becomes a local JNI reference, which Java receives as the return
			// value.
			return JavaList<global::SocialAuth.Album>.ToLocalJniHandle (__this.Albums);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAlbums; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_getAlbums;
		public virtual unsafe global::System.Collections.Generic.IList<global::SocialAuth.Album> Albums {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.googleplus']/class[@name='AlbumsPluginImpl']/method[@name='getAlbums' and count(parameter)=0]"
			[Register ("getAlbums", "()Ljava/util/List;", "GetGetAlbumsHandler")]
			get {
				if (id_getAlbums == IntPtr.Zero)
					id_getAlbums = JNIEnv.GetMethodID (class_ref, "getAlbums", "()Ljava/util/List;");
				// Exact type makes a normal virtual call. A subclass calls this class's Java
				// method nonvirtually, because a virtual call would dispatch back into the managed
				// override, and a base call from there would loop. The nonvirtual branch looks its
				// ID up again on every call.
				if (GetType () == ThresholdType)
					return JavaList<global::SocialAuth.Album>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAlbums), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::SocialAuth.Album>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbums", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getProviderSupport callbacks, built by the connector below in the
		/// same way as the albums one.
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
		/// Bridges getProviderSupport from Java: it resolves the peer, reads the managed property
		/// so an override runs, and returns a local reference.
		/// </summary>
		static IntPtr n_GetProviderSupport (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Plugin.GooglePlus.AlbumsPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.GooglePlus.AlbumsPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Bridges setProviderSupport from Java. Both the target and the argument are wrapped
		/// without taking the caller's references, then the managed setter runs.
		/// </summary>
		static void n_SetProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Plugin.GooglePlus.AlbumsPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.GooglePlus.AlbumsPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.ProviderSupport p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProviderSupport = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter keep separate cached IDs, and each is filled the first time its
		/// accessor runs.
		/// </summary>
		static IntPtr id_getProviderSupport;
		static IntPtr id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_;
		public virtual unsafe global::SocialAuth.Util.ProviderSupport ProviderSupport {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.googleplus']/class[@name='AlbumsPluginImpl']/method[@name='getProviderSupport' and count(parameter)=0]"
			[Register ("getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;", "GetGetProviderSupportHandler")]
			get {
				if (id_getProviderSupport == IntPtr.Zero)
					id_getProviderSupport = JNIEnv.GetMethodID (class_ref, "getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;");
				// The new wrapper owns the returned local reference; a subclass uses a nonvirtual
				// call to avoid the same recursion as in Albums.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (JNIEnv.CallObjectMethod (Handle, id_getProviderSupport), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.googleplus']/class[@name='AlbumsPluginImpl']/method[@name='setProviderSupport' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.ProviderSupport']]"
			[Register ("setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V", "GetSetProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_Handler")]
			set {
				if (id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ == IntPtr.Zero)
					id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ = JNIEnv.GetMethodID (class_ref, "setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V");
				// The new value travels to Java in a one-element JValue array on the stack.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Dispatch follows the getter: the exact type calls virtually, and a subclass
				// calls this class's Java setter nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V"), __args);
			}
		}
		
	}
}
