/*
 * Wraps the Java SocialAuthAdapter and its Provider enum so managed code can create an adapter
 * around a dialog listener, register a callback for a provider, start sign-in, read the current
 * provider and the user's profile, and sign out. Every member looks up its JNI method or field ID
 * on first use and caches it in a static field, with zero meaning "not yet looked up". The Java
 * class itself is resolved lazily through class_ref. Each instance member needs Handle, so the
 * adapter must be constructed before any of them is used.
 */
using System;
using Android.Runtime;

namespace SocialAuth.Android {

	/// <summary>
	/// Binding of the Java class org.brickred.socialauth.android.SocialAuthAdapter: the entry point an app uses
	/// to sign a user in with one provider through the sign-in dialog, and to read the result.
	/// </summary>
	[global::Android.Runtime.Register ("org/brickred/socialauth/android/SocialAuthAdapter", DoNotGenerateAcw=true)]
	public class SocialAuthAdapter : global::Java.Lang.Object {

		/// <summary>
		/// Binding of the Java enum SocialAuthAdapter.Provider: the providers the adapter can sign in with.
		/// </summary>
		[global::Android.Runtime.Register ("org/brickred/socialauth/android/SocialAuthAdapter$Provider", DoNotGenerateAcw=true)]
		public sealed class Provider : global::Java.Lang.Enum {

			/// <summary>
			/// Filled by FindClass on the first read of class_ref and reused afterwards; it belongs
			/// to the nested enum and is separate from the outer class's handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/brickred/socialauth/android/SocialAuthAdapter$Provider", ref java_class_handle);
				}
			}

			/// <summary>
			/// Internal because Provider values come only from the Java static fields below; this
			/// wraps a reference that already exists.
			/// </summary>
			internal Provider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Provider); }
			}

			/// <summary>
			/// Zero until Googleplus is first read, then it holds the static field ID for the rest
			/// of the process.
			/// </summary>
			static IntPtr GOOGLEPLUS_jfieldId;
			[global::Android.Runtime.Register ("GOOGLEPLUS")]
			public static global::SocialAuth.Android.SocialAuthAdapter.Provider Googleplus {
				get {
					if (GOOGLEPLUS_jfieldId == IntPtr.Zero)
						GOOGLEPLUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLEPLUS", "Lorg/brickred/socialauth/android/SocialAuthAdapter$Provider;");
					// Each read fetches the field again and wraps the returned local reference;
					// TransferLocalRef hands that reference to the wrapper, so nothing here
					// deletes it.
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Android.SocialAuthAdapter.Provider> (JNIEnv.GetStaticObjectField (class_ref, GOOGLEPLUS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Class handle of the adapter itself, which every method-ID lookup and nonvirtual call
		/// below goes through.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/android/SocialAuthAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared with the runtime type in each member to choose between a plain virtual call and
		/// a nonvirtual call on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When GetType() equals this, the instance is a plain adapter, and each call dispatches
		/// virtually on the Java object.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SocialAuthAdapter); }
		}

		/// <summary>
		/// Used when the runtime wraps an adapter that Java already created, so no Java constructor
		/// runs.
		/// </summary>
		protected SocialAuthAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_brickred_socialauth_android_DialogListener_;
		[Register (".ctor", "(Lorg/brickred/socialauth/android/DialogListener;)V", "")]
		public unsafe SocialAuthAdapter (global::SocialAuth.Android.IDialogListener p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime wraps an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The argument buffer lives on the stack only for this constructor, so both
			// create-instance steps must use it before returning.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass is created through its own Java peer class.
			if (GetType () != typeof (SocialAuthAdapter)) {
				// Creating from the managed type builds the subclass's Java peer;
				// FinishCreateInstance then runs the Java constructor with the listener.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/brickred/socialauth/android/DialogListener;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/brickred/socialauth/android/DialogListener;)V", __args);
				return;
			}

			// The constructor ID is cached only for the plain-adapter path; the subclass path
			// above resolves its constructor by signature each time.
			if (id_ctor_Lorg_brickred_socialauth_android_DialogListener_ == IntPtr.Zero)
				id_ctor_Lorg_brickred_socialauth_android_DialogListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/android/DialogListener;)V");
			// SetHandle takes over the new local reference, and Handle is needed right after by
			// FinishCreateInstance, so this order must stay.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_android_DialogListener_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_android_DialogListener_, __args);
		}

		/// <summary>
		/// Cached ID for the plain-adapter path; the subclass path looks up the ID on
		/// ThresholdClass on every call.
		/// </summary>
		static IntPtr id_getCurrentProvider;
		public virtual unsafe global::SocialAuth.IAuthProvider CurrentProvider {
			[Register ("getCurrentProvider", "()Lorg/brickred/socialauth/AuthProvider;", "GetGetCurrentProviderHandler")]
			get {
				if (id_getCurrentProvider == IntPtr.Zero)
					id_getCurrentProvider = JNIEnv.GetMethodID (class_ref, "getCurrentProvider", "()Lorg/brickred/socialauth/AuthProvider;");
				// A subclass gets a nonvirtual call so that its override can reach the Java method.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (JNIEnv.CallObjectMethod (Handle, id_getCurrentProvider), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentProvider", "()Lorg/brickred/socialauth/AuthProvider;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same virtual or nonvirtual split as CurrentProvider, wrapping the returned Java object
		/// as a Profile.
		/// </summary>
		static IntPtr id_getUserProfile;
		public virtual unsafe global::SocialAuth.Profile UserProfile {
			[Register ("getUserProfile", "()Lorg/brickred/socialauth/Profile;", "GetGetUserProfileHandler")]
			get {
				if (id_getUserProfile == IntPtr.Zero)
					id_getUserProfile = JNIEnv.GetMethodID (class_ref, "getUserProfile", "()Lorg/brickred/socialauth/Profile;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallObjectMethod (Handle, id_getUserProfile), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserProfile", "()Lorg/brickred/socialauth/Profile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the plain-adapter path only; subclasses resolve it again on each call.
		/// </summary>
		static IntPtr id_addCallBack_Lorg_brickred_socialauth_android_SocialAuthAdapter_Provider_Ljava_lang_String_;
		[Register ("addCallBack", "(Lorg/brickred/socialauth/android/SocialAuthAdapter$Provider;Ljava/lang/String;)V", "GetAddCallBack_Lorg_brickred_socialauth_android_SocialAuthAdapter_Provider_Ljava_lang_String_Handler")]
		public virtual unsafe void AddCallBack (global::SocialAuth.Android.SocialAuthAdapter.Provider p0, string p1)
		{
			if (id_addCallBack_Lorg_brickred_socialauth_android_SocialAuthAdapter_Provider_Ljava_lang_String_ == IntPtr.Zero)
				id_addCallBack_Lorg_brickred_socialauth_android_SocialAuthAdapter_Provider_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addCallBack", "(Lorg/brickred/socialauth/android/SocialAuthAdapter$Provider;Ljava/lang/String;)V");
			// The callback URL goes over as a new local Java string, released after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The try makes sure the Java string made above is released even when the Java call
			// throws.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addCallBack_Lorg_brickred_socialauth_android_SocialAuthAdapter_Provider_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addCallBack", "(Lorg/brickred/socialauth/android/SocialAuthAdapter$Provider;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Both arguments are existing Java objects passed as they are, so unlike AddCallBack and
		/// SignOut nothing needs releasing afterwards.
		/// </summary>
		static IntPtr id_authorize_Landroid_content_Context_Lorg_brickred_socialauth_android_SocialAuthAdapter_Provider_;
		[Register ("authorize", "(Landroid/content/Context;Lorg/brickred/socialauth/android/SocialAuthAdapter$Provider;)V", "GetAuthorize_Landroid_content_Context_Lorg_brickred_socialauth_android_SocialAuthAdapter_Provider_Handler")]
		public virtual unsafe void Authorize (global::Android.Content.Context p0, global::SocialAuth.Android.SocialAuthAdapter.Provider p1)
		{
			if (id_authorize_Landroid_content_Context_Lorg_brickred_socialauth_android_SocialAuthAdapter_Provider_ == IntPtr.Zero)
				id_authorize_Landroid_content_Context_Lorg_brickred_socialauth_android_SocialAuthAdapter_Provider_ = JNIEnv.GetMethodID (class_ref, "authorize", "(Landroid/content/Context;Lorg/brickred/socialauth/android/SocialAuthAdapter$Provider;)V");
			// Slot 0 holds the context and slot 1 the provider, in the order of the registered
			// signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_authorize_Landroid_content_Context_Lorg_brickred_socialauth_android_SocialAuthAdapter_Provider_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authorize", "(Landroid/content/Context;Lorg/brickred/socialauth/android/SocialAuthAdapter$Provider;)V"), __args);
		}

		/// <summary>
		/// Handles its string argument the same way as AddCallBack: converted before the call and
		/// released in finally.
		/// </summary>
		static IntPtr id_signOut_Landroid_content_Context_Ljava_lang_String_;
		[Register ("signOut", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSignOut_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void SignOut (global::Android.Content.Context p0, string p1)
		{
			if (id_signOut_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_signOut_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "signOut", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Nothing outside this try may fail between NewString and here, or the local reference
			// would leak.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_signOut_Landroid_content_Context_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "signOut", "(Landroid/content/Context;Ljava/lang/String;)V"), __args);
			} finally {
				// Deleting the local reference here keeps repeated sign-outs from piling up local
				// references on the calling thread.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
