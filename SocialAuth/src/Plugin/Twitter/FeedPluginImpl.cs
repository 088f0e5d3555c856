/*
 * Gives managed code access to a Java Twitter feed plugin object: constructing it around a
 * ProviderSupport, reading its feeds as a managed list, and getting or setting its
 * ProviderSupport. Static fields cache the Java class and method IDs across all instances. Calls
 * made from C# use virtual JNI dispatch for exact instances and non-virtual dispatch for managed
 * subclasses, while the static n_ callbacks serve calls Java makes into a subclass's overrides by
 * wrapping the native pointers and forwarding to the properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace SocialAuth.Plugin.Twitter {


	// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth.plugin.twitter']/class[@name='FeedPluginImpl']"
	[global::Android.Runtime.RegisterAttribute("org/brickred/socialauth/plugin/twitter/FeedPluginImpl", DoNotGenerateAcw=true)]
	public class FeedPluginImpl : global::Java.Lang.Object, global::Java.IO.ISerializable, IFeedPlugin, IPlugin {
		/// <summary>
		/// Zero until first use; class_ref passes it by ref to FindClass, which stores the resolved
		/// class here for reuse.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/plugin/twitter/FeedPluginImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both this and ThresholdType identify FeedPluginImpl itself, so code below can tell an
		/// exact instance from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FeedPluginImpl); }
		}

		/// <summary>
		/// Used when a Java reference already exists; transfer states whether the wrapper takes
		/// over that reference.
		/// </summary>
		protected FeedPluginImpl (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth.plugin.twitter']/class[@name='FeedPluginImpl']/constructor[@name='FeedPluginImpl' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.ProviderSupport']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/brickred/socialauth/util/ProviderSupport;)V", "")]
		public unsafe FeedPluginImpl (global::SocialAuth.Util.ProviderSupport p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// p0 is packed into a one-element JNI argument array on the stack, valid only for this
			// constructor call.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			// Subclasses are created through their own Java counterpart by runtime type and
			// signature; only an exact FeedPluginImpl uses the cached constructor ID below.
			if (GetType () != typeof (FeedPluginImpl)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/brickred/socialauth/util/ProviderSupport;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/brickred/socialauth/util/ProviderSupport;)V", __args);
				return;
			}

			if (id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_ == IntPtr.Zero)
				id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/util/ProviderSupport;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_, __args), JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after SetHandle has bound the allocated object to
			// this wrapper.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_, __args);
		}

		static Delegate cb_getFeeds;
		#pragma warning disable 0169
		/// <summary>
		/// The delegate is created once and reused; the getter's Register attribute names this
		/// method, and no C# code calls it directly.
		/// </summary>
		static Delegate GetGetFeedsHandler ()
		{
			if (cb_getFeeds == null)
				cb_getFeeds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFeeds);
			return cb_getFeeds;
		}

		static IntPtr n_GetFeeds (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Plugin.Twitter.FeedPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.Twitter.FeedPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list from the Feeds property into a Java list and returns it as
			// a local handle; the wrapper for native__this is found without taking over Java's
			// reference.
			return global::Android.Runtime.JavaList<Feed>.ToLocalJniHandle (__this.Feeds);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Filled on the first exact-type read of Feeds and shared by all instances.
		/// </summary>
		static IntPtr id_getFeeds;
		public virtual unsafe global::System.Collections.Generic.IList<Feed> Feeds {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.twitter']/class[@name='FeedPluginImpl']/method[@name='getFeeds' and count(parameter)=0]"
			[Register ("getFeeds", "()Ljava/util/List;", "GetGetFeedsHandler")]
			get {
				if (id_getFeeds == IntPtr.Zero)
					id_getFeeds = JNIEnv.GetMethodID (class_ref, "getFeeds", "()Ljava/util/List;");
				// Exact instances make a virtual call with the cached ID; subclasses call this
				// class's getFeeds non-virtually, fetching its ID each time, so an override that
				// calls base.Feeds does not come back to itself through Java dispatch. JavaList
				// wraps the returned java.util.List and takes over its local reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<Feed>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getFeeds), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<Feed>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFeeds", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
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
		/// Returns the managed ProviderSupport to Java as a new local JNI handle.
		/// </summary>
		static IntPtr n_GetProviderSupport (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Plugin.Twitter.FeedPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.Twitter.FeedPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			// Both incoming pointers stay owned by Java; the value is assigned through the virtual
			// property so a managed override handles it.
			global::SocialAuth.Plugin.Twitter.FeedPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.Twitter.FeedPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.ProviderSupport p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProviderSupport = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// One method ID per ProviderSupport accessor, each resolved when that accessor first runs
		/// on an exact instance.
		/// </summary>
		static IntPtr id_getProviderSupport;
		static IntPtr id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_;
		public virtual unsafe global::SocialAuth.Util.ProviderSupport ProviderSupport {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.twitter']/class[@name='FeedPluginImpl']/method[@name='getProviderSupport' and count(parameter)=0]"
			[Register ("getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;", "GetGetProviderSupportHandler")]
			get {
				if (id_getProviderSupport == IntPtr.Zero)
					id_getProviderSupport = JNIEnv.GetMethodID (class_ref, "getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;");
				// Same dispatch split as Feeds, with the local reference returned from Java taken
				// over by the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (JNIEnv.CallObjectMethod  (Handle, id_getProviderSupport), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.twitter']/class[@name='FeedPluginImpl']/method[@name='setProviderSupport' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.ProviderSupport']]"
			[Register ("setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V", "GetSetProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_Handler")]
			set {
				if (id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ == IntPtr.Zero)
					id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ = JNIEnv.GetMethodID (class_ref, "setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (value);
				// Sends value as the single argument, virtually for exact instances and
				// non-virtually on this class for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V"), __args);
			}
		}

	}
}
