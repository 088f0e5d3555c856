/*
 * Wraps a Java object so managed code can read its list of Feed values and get or set its
 * ProviderSupport, and so managed subclasses can override those members. Each managed property
 * finds its JNI method ID once, stores it in a static field shared across instances, and calls it
 * on the Java peer behind Handle. When Java makes the call instead, the n_ static methods run
 * through the connector delegates; they look up the managed peer and use its property. class_ref
 * must resolve the class handle before any ID lookup.
 */
using System;
using Android.Runtime;
using Java.Lang;
using SocialAuth.Util;

namespace SocialAuth.Plugin.LinkedIn
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth.plugin.linkedin']/class[@name='FeedPluginImpl']"
    [global::Android.Runtime.Register("org/brickred/socialauth/plugin/linkedin/FeedPluginImpl", DoNotGenerateAcw=true)]
    public class FeedPluginImpl : global::Java.Lang.Object, global::Java.IO.ISerializable, global::SocialAuth.Plugin.IFeedPlugin
    {
		/// <summary>
		/// Static Java class reference, IntPtr.Zero until class_ref first resolves it.
		/// </summary>
		internal static IntPtr java_class_handle;
		
		/// <summary>
		/// FindClass fills java_class_handle through the ref argument on the first read; later
		/// reads reuse the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/brickred/socialauth/plugin/linkedin/FeedPluginImpl", ref java_class_handle);
            }
        }
		
        /// <summary>
        /// ThresholdClass and ThresholdType are what each member compares with GetType to spot a
        /// managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (FeedPluginImpl); }
        }

        /// <summary>
        /// Attaches this wrapper to a Java object that already exists; transfer says whether the
        /// reference is taken over.
        /// </summary>
        protected FeedPluginImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

		/// <summary>
		/// Constructor ID, looked up once for plain construction.
		/// </summary>
		static IntPtr id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_;
        [Register (".ctor", "(Lorg/brickred/socialauth/util/ProviderSupport;)V", "")]
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth.plugin.linkedin']/class[@name='FeedPluginImpl']/constructor[@name='FeedPluginImpl' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.ProviderSupport']]"
        public unsafe FeedPluginImpl (global::SocialAuth.Util.ProviderSupport p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An attached Java object already exists, so construction ends without creating
            // another.
            if (Handle != IntPtr.Zero)
                return;

            // One stack-allocated JValue carries the argument; it is usable only during this
            // constructor.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // A subclass creates its Java object from the Java type for GetType, so overrides are
            // visible from Java.
            if (GetType () != typeof (FeedPluginImpl)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/brickred/socialauth/util/ProviderSupport;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Lorg/brickred/socialauth/util/ProviderSupport;)V", __args);
                return;
            }

            // Plain class path: the cached constructor ID is filled if still zero.
            if (id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_ == IntPtr.Zero)
                id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/util/ProviderSupport;)V");
            // Start and finish create and initialise the object; TransferLocalRef makes the
            // wrapper own the new reference.
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_, __args);
        }

		/// <summary>
		/// Delegate for Java-side getFeeds calls, built once.
		/// </summary>
		static Delegate cb_getFeeds;
#pragma warning disable 0169
		/// <summary>
		/// This connector is named in the Register attribute on Feeds; it creates the delegate if
		/// needed and returns it.
		/// </summary>
		static Delegate GetGetFeedsHandler ()
		{
			if (cb_getFeeds == null)
				cb_getFeeds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFeeds);
			return cb_getFeeds;
		}

		/// <summary>
		/// Handles Java calls to getFeeds by running the managed Feeds property, which a subclass
		/// may override.
		/// </summary>
		static IntPtr n_GetFeeds (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference is owned by the JNI caller.
			global::SocialAuth.Plugin.LinkedIn.FeedPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.LinkedIn.FeedPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed list to Java as a local reference.
			return JavaList<global::SocialAuth.Feed>.ToLocalJniHandle (__this.Feeds);
		}
#pragma warning restore 0169

		/// <summary>
		/// getFeeds method ID; zero until first use.
		/// </summary>
		static IntPtr id_getFeeds;
		public virtual unsafe global::System.Collections.Generic.IList<global::SocialAuth.Feed> Feeds {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.linkedin']/class[@name='FeedPluginImpl']/method[@name='getFeeds' and count(parameter)=0]"
			[Register ("getFeeds", "()Ljava/util/List;", "GetGetFeedsHandler")]
			get {
				if (id_getFeeds == IntPtr.Zero)
					id_getFeeds = JNIEnv.GetMethodID (class_ref, "getFeeds", "()Ljava/util/List;");
				// The exact type calls virtually. A subclass calls this Java class's method
				// nonvirtually, avoiding dispatch back into its own override, which could loop.
				// The subclass path repeats the ID lookup on each call.
				if (GetType () == ThresholdType)
					return JavaList<global::SocialAuth.Feed>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getFeeds), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::SocialAuth.Feed>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFeeds", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getProviderSupport.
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
		/// Reads the managed ProviderSupport for a Java caller and returns it as a local reference.
		/// </summary>
		static IntPtr n_GetProviderSupport (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Plugin.LinkedIn.FeedPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.LinkedIn.FeedPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Wraps the target and argument without owning their references, then assigns through the
		/// managed setter.
		/// </summary>
		static void n_SetProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Plugin.LinkedIn.FeedPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.LinkedIn.FeedPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.ProviderSupport p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProviderSupport = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs are cached separately, each on first use.
		/// </summary>
		static IntPtr id_getProviderSupport;
		static IntPtr id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_;
		public virtual unsafe global::SocialAuth.Util.ProviderSupport ProviderSupport {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.linkedin']/class[@name='FeedPluginImpl']/method[@name='getProviderSupport' and count(parameter)=0]"
			[Register ("getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;", "GetGetProviderSupportHandler")]
			get {
				if (id_getProviderSupport == IntPtr.Zero)
					id_getProviderSupport = JNIEnv.GetMethodID (class_ref, "getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;");
				// The wrapper owns the returned local reference; subclasses dispatch nonvirtually,
				// as in Feeds.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (JNIEnv.CallObjectMethod (Handle, id_getProviderSupport), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.linkedin']/class[@name='FeedPluginImpl']/method[@name='setProviderSupport' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.ProviderSupport']]"
			[Register ("setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V", "GetSetProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_Handler")]
			set {
				if (id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ == IntPtr.Zero)
					id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ = JNIEnv.GetMethodID (class_ref, "setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V");
				// The new value goes to Java in a one-slot stack JValue array.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Dispatch matches the getter: virtual for the exact type, nonvirtual on this Java
				// class for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V"), __args);
			}
		}
		
	}
}
