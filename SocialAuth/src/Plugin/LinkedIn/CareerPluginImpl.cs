/*
 * Lets managed code create and use a Java object of the LinkedIn career plugin class, reading its
 * career details and getting or setting its ProviderSupport through JNI. A wrapper either adopts
 * an existing Java reference or builds a new Java instance from a ProviderSupport. Accessors
 * resolve a JNI method ID, call the Java method and wrap what comes back. The static n_ methods
 * handle the opposite direction: when Java calls a method that a managed subclass overrides, they
 * find the managed wrapper for the native pointer and forward to the matching property.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace SocialAuth.Plugin.LinkedIn {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth.plugin.linkedin']/class[@name='CareerPluginImpl']"
	[global::Android.Runtime.RegisterAttribute("org/brickred/socialauth/plugin/linkedin/CareerPluginImpl", DoNotGenerateAcw=true)]
	public class CareerPluginImpl : global::Java.Lang.Object, global::Java.IO.ISerializable, ICareerPlugin, IPlugin {
		/// <summary>
		/// Starts at zero; FindClass in class_ref fills it through the ref parameter on first use,
		/// so the Java class is looked up once and shared by every instance.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/plugin/linkedin/CareerPluginImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this exact class; comparing GetType() against
		/// ThresholdType is what picks virtual or non-virtual Java calls below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CareerPluginImpl); }
		}

		/// <summary>
		/// Adopts an existing Java reference instead of creating an object; transfer decides
		/// whether this wrapper takes over that reference.
		/// </summary>
		protected CareerPluginImpl (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth.plugin.linkedin']/class[@name='CareerPluginImpl']/constructor[@name='CareerPluginImpl' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.ProviderSupport']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/brickred/socialauth/util/ProviderSupport;)V", "")]
		public unsafe CareerPluginImpl (global::SocialAuth.Util.ProviderSupport p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass must be created through its own Java counterpart, so this path
			// goes by the runtime type and the constructor signature rather than this class's
			// cached constructor ID.
			if (GetType () != typeof (CareerPluginImpl)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/brickred/socialauth/util/ProviderSupport;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/brickred/socialauth/util/ProviderSupport;)V", __args);
				return;
			}

			if (id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_ == IntPtr.Zero)
				id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/util/ProviderSupport;)V");
			// StartCreateInstance allocates the Java object and FinishCreateInstance runs the
			// ProviderSupport constructor with __args; the handle is set between them, so the
			// wrapper already holds the object when that constructor runs, and TransferLocalRef
			// lets it take over the local reference.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_util_ProviderSupport_, __args);
		}

		/// <summary>
		/// Built on first request by GetGetCareerDetailsHandler, which the Register attribute on
		/// the getter names; nothing in C# calls these callback members directly.
		/// </summary>
		static Delegate cb_getCareerDetails;
		#pragma warning disable 0169
		static Delegate GetGetCareerDetailsHandler ()
		{
			if (cb_getCareerDetails == null)
				cb_getCareerDetails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCareerDetails);
			return cb_getCareerDetails;
		}

		/// <summary>
		/// Java-to-managed entry: GetObject finds or makes the wrapper for native__this without
		/// taking over Java's reference, then CareerDetails is read and returned to Java as a new
		/// local JNI handle.
		/// </summary>
		static IntPtr n_GetCareerDetails (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Plugin.LinkedIn.CareerPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.LinkedIn.CareerPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CareerDetails);
		}
		#pragma warning restore 0169

		static IntPtr id_getCareerDetails;
		public virtual unsafe Career CareerDetails {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.linkedin']/class[@name='CareerPluginImpl']/method[@name='getCareerDetails' and count(parameter)=0]"
			[Register ("getCareerDetails", "()Lorg/brickred/socialauth/Career;", "GetGetCareerDetailsHandler")]
			get {
				if (id_getCareerDetails == IntPtr.Zero)
					id_getCareerDetails = JNIEnv.GetMethodID (class_ref, "getCareerDetails", "()Lorg/brickred/socialauth/Career;");
				// An exact CareerPluginImpl gets an ordinary virtual call with the cached ID. A
				// managed subclass instead calls this class's Java method non-virtually, so an
				// override that reaches base.CareerDetails runs the Java code rather than being
				// dispatched back to itself; that branch looks the method ID up on each call.
				// TransferLocalRef lets the Career wrapper take over the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Career> (JNIEnv.CallObjectMethod  (Handle, id_getCareerDetails), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Career> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCareerDetails", "()Lorg/brickred/socialauth/Career;")), JniHandleOwnership.TransferLocalRef);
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
			global::SocialAuth.Plugin.LinkedIn.CareerPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.LinkedIn.CareerPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Neither pointer is taken over, since Java still owns them; assigning through the virtual
		/// property lets a managed override of the setter receive the value.
		/// </summary>
		static void n_SetProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Plugin.LinkedIn.CareerPluginImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Plugin.LinkedIn.CareerPluginImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.ProviderSupport p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProviderSupport = p0;
		}
		#pragma warning restore 0169

		static IntPtr id_getProviderSupport;
		static IntPtr id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_;
		public virtual unsafe global::SocialAuth.Util.ProviderSupport ProviderSupport {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.linkedin']/class[@name='CareerPluginImpl']/method[@name='getProviderSupport' and count(parameter)=0]"
			[Register ("getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;", "GetGetProviderSupportHandler")]
			get {
				if (id_getProviderSupport == IntPtr.Zero)
					id_getProviderSupport = JNIEnv.GetMethodID (class_ref, "getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (JNIEnv.CallObjectMethod  (Handle, id_getProviderSupport), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.ProviderSupport> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProviderSupport", "()Lorg/brickred/socialauth/util/ProviderSupport;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.plugin.linkedin']/class[@name='CareerPluginImpl']/method[@name='setProviderSupport' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.ProviderSupport']]"
			[Register ("setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V", "GetSetProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_Handler")]
			set {
				if (id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ == IntPtr.Zero)
					id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_ = JNIEnv.GetMethodID (class_ref, "setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (value);
				// value travels as the single JNI argument; the virtual versus non-virtual choice
				// matches the getters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProviderSupport_Lorg_brickred_socialauth_util_ProviderSupport_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProviderSupport", "(Lorg/brickred/socialauth/util/ProviderSupport;)V"), __args);
			}
		}

	}
}
