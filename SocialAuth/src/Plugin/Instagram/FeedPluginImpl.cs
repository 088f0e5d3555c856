/*
 * Wraps a Java object so managed code can read its list of Feed values and get or set its
 * ProviderSupport, and so managed subclasses can override those members. Each property resolves
 * its JNI method ID on first use, keeps it in a static field shared by all instances, and invokes
 * it on the Java peer held in Handle. Java calls come back through the n_ static methods, reached
 * via the delegates the Register connectors return; they find the managed peer and run its
 * property. The class handle from class_ref is needed before any ID lookup.
 */
using System;
using Android.Runtime;
using Java.Lang;
using SocialAuth.Util;

namespace SocialAuth.Plugin.Instagram
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth.plugin.instagram']/class[@name='FeedPluginImpl']"
    [global::Android.Runtime.Register("org/brickred/socialauth/plugin/instagram/FeedPluginImpl", DoNotGenerateAcw=true)]
    public class FeedPluginImpl : global::Java.Lang.Object, global::Java.IO.ISerializable, global::SocialAuth.Plugin.IFeedPlugin
    {
		/// <summary>
		/// Java class reference, shared by all instances; IntPtr.Zero until class_ref first fills
		/// it.
		/// </summary>
		internal static IntPtr java_class_handle;
		
		/// <summary>
		/// On the first read, FindClass writes the class into java_class_handle through the ref
		/// argument; later reads return that stored value.
		/// </summary>
		internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/brickred/socialauth/plugin/instagram/FeedPluginImpl", ref java_class_handle);
            }
        }
		
        /// <summary>
        /// ThresholdClass and ThresholdType are compared against the runtime type to choose virtual
        /// or nonvirtual Java calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (FeedPluginImpl); }
        }

        /// <summary>
        /// Binds this wrapper to an existing Java object; transfer states who owns the passed
        /// reference.
        /// </summary>
        protected FeedPluginImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

		/// <summary>
		/// Cached constructor ID, set on the first plain construction.
		/// </summary>
		static IntPtr id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_;
        [Register (".ctor", "(Lorg/brickred/socialauth/util/ProviderSupport;)V", "")]
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth.plugin.instagram']/class[@name='FeedPluginImpl']/constructor[@name='FeedPluginImpl' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.ProviderSupport']]"
        public unsafe FeedPluginImpl (global::SocialAuth.Util.ProviderSupport p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already attached, construction stops here so no second Java
            // object is made.
            if (Handle != IntPtr.Zero)
                return;

            // The ProviderSupport argument is packed into a one-slot JValue array on the stack,
            // valid only inside this constructor.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // A managed subclass gets its Java object from its own Java type found via GetType, so
            // Java calls reach the subclass overrides.
            if (GetType () != typeof (FeedPluginImpl)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/brickred/socialauth/util/ProviderSupport;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Lorg/brickred/socialauth/util/ProviderSupport;)V", __args);
                return;
            }

            // For the plain class, the constructor ID is fetched once and then reused.
            if (id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_ == IntPtr.Zero)
                id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/util/ProviderSupport;)V");
            // TransferLocalRef gives this wrapper ownership of the local reference returned by
            // StartCreateInstance.
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_, __args);
        }

		/// <summary>
		/// Delegate for getFeeds calls from Java, created lazily and kept.
		/// </summary>
		static Delegate cb_getFeeds;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Feeds names this connector; it builds the delegate on first
		/// call and always returns the same one.
		/// </summary>
		static Delegate GetGetFeedsHandler ()
		{
			if (cb_getFeeds == null)
				cb_getFeeds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFeeds);
			return cb_getFeeds;
		}

		/// <summary>
		/// Java's getFeeds lands here, so an overriding Feeds property in a subclass is used.
		/// </summary>
		static IntPtr n_GetFeeds (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is looked up with DoNotTransfer, leaving the JNI-owned reference alone.
			global::SocialAuth.Plugin.Instagram.FeedPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.Instagram.FeedPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is converted into a local reference, which is what Java gets back.
			return JavaList<global::SocialAuth.Feed>.ToLocalJniHandle (__this.Feeds);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until getFeeds is first looked up.
		/// </summary>
		static IntPtr id_getFeeds;
		public virtual unsafe global::System.Collections.Generic.IList<global::SocialAuth.Feed> Feeds {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.instagram']/class[@name='FeedPluginImpl']/method[@name='getFeeds' and count(parameter)=0]"
			[Register ("getFeeds", "()Ljava/util/List;", "GetGetFeedsHandler")]
			get {
				if (id_getFeeds == IntPtr.Zero)
					id_getFeeds = JNIEnv.GetMethodID (class_ref, "getFeeds", "()Ljava/util/List;");
				// The exact type calls getFeeds virtually. A subclass calls it nonvirtually on
				// this Java class, since a virtual call would re-enter the managed override and
				// recurse. The nonvirtual branch looks its ID up on each call.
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
		/// Java's getProviderSupport lands here: the managed property is read and its value
		/// returned as a local reference.
		/// </summary>
		static IntPtr n_GetProviderSupport (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Plugin.Instagram.FeedPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.Instagram.FeedPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Java's setProviderSupport lands here: the target and the argument are wrapped without
		/// taking ownership, then the managed setter is called.
		/// </summary>
		static void n_SetProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Plugin.Instagram.FeedPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.Instagram.FeedPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.ProviderSupport p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProviderSupport = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each accessor has its own cached ID, filled on that accessor's first use.
		/// </summary>
		static IntPtr id_getProviderSupport;
		static IntPtr id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_;
		public virtual unsafe global::SocialAuth.Util.ProviderSupport ProviderSupport {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.instagram']/class[@name='FeedPluginImpl']/method[@name='getProviderSupport' and count(parameter)=0]"
			[Register ("getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;", "GetGetProviderSupportHandler")]
			get {
				if (id_getProviderSupport == IntPtr.Zero)
					id_getProviderSupport = JNIEnv.GetMethodID (class_ref, "getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;");
				// The result is wrapped with ownership of the returned local reference; subclasses
				// call nonvirtually, as with Feeds.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (JNIEnv.CallObjectMethod (Handle, id_getProviderSupport), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.instagram']/class[@name='FeedPluginImpl']/method[@name='setProviderSupport' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.ProviderSupport']]"
			[Register ("setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V", "GetSetProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_Handler")]
			set {
				if (id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ == IntPtr.Zero)
					id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ = JNIEnv.GetMethodID (class_ref, "setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V");
				// The value is marshalled into a stack JValue array for the Java call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule as the getter, so an overriding managed setter that calls
				// base does not loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V"), __args);
			}
		}
		
	}
}
