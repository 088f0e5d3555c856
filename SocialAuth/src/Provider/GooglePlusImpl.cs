/*
 * Binds the Java class org/brickred/socialauth/provider/GooglePlusImpl to managed code, so C# can
 * create it and call its provider members (access grant, contacts, profile, status updates, image
 * upload, login URL, logout) through JNI. Each outgoing call turns its arguments into JNI values
 * or local references, then calls the Java method by a method ID that is looked up once and kept
 * in a static field. It then wraps the returned reference as a managed object. Each member also
 * has a static n_ callback and a handler getter that Java uses to reach managed overrides. Every
 * call chooses virtual or non-virtual dispatch by comparing GetType() with ThresholdType.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace SocialAuth.Provider
{
	/// <summary>
	/// The Register attribute ties this type to the existing Java class name; DoNotGenerateAcw=true
	/// means no Java callable wrapper is emitted for this type itself, since the Java class already
	/// exists.
	/// </summary>
	[Register ("org/brickred/socialauth/provider/GooglePlusImpl", DoNotGenerateAcw=true)]
	public class GooglePlusImpl : AbstractProvider
	{
		/// <summary>
		/// Holds the JNI class reference once FindClass has filled it; `new` hides the same-named
		/// field of AbstractProvider so this type keeps its own class rather than the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The first read resolves the class and stores it in java_class_handle through the ref
		/// argument; later reads return the stored handle, so every method-ID lookup below depends
		/// on this property.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/provider/GooglePlusImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own method bodies are called non-virtually when the runtime
		/// type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every member to decide between virtual and non-virtual JNI
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GooglePlusImpl); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or leaves it to the caller.
		/// </summary>
		protected GooglePlusImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the Java constructor that takes an OAuthConfig; zero until the first
		/// direct construction.
		/// </summary>
		static IntPtr id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_;
		/// <summary>
		/// Creates a new Java object and binds it to this managed instance; the base call with
		/// IntPtr.Zero leaves the handle unset so the steps below can assign it.
		/// </summary>
		[Register (".ctor", "(Lorg/brickred/socialauth/util/OAuthConfig;)V", "")]
		public unsafe GooglePlusImpl (global::SocialAuth.Util.OAuthConfig p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, as when the Java side is
			// creating this managed peer, so making a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The single argument array lives on the stack only for this call; JValue(p0) passes
			// the wrapper's existing Java reference, so no local reference needs deleting
			// afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// A managed subclass needs an instance of its own Java wrapper class, not of
			// GooglePlusImpl, so creation is keyed by the runtime type and the constructor
			// signature instead of by class_ref.
			if (GetType () != typeof (GooglePlusImpl)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/brickred/socialauth/util/OAuthConfig;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates; FinishCreateInstance runs the Java
				// constructor with the same signature and arguments, and it must come after
				// SetHandle so Handle is valid.
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/brickred/socialauth/util/OAuthConfig;)V", __args);
				return;
			}

			// Looked up once per process; later constructions of this exact type reuse the stored
			// ID.
			if (id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_ == IntPtr.Zero)
				id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/util/OAuthConfig;)V");
			// TransferLocalRef hands the new local reference to the wrapper, which keeps its own
			// reference to the Java object.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_, __args);
		}

		/// <summary>
		/// Holds the wrapped delegate for Java-to-managed calls of getAccessGrant, built on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_getAccessGrant;
#pragma warning disable 0169
		static Delegate GetGetAccessGrantHandler ()
		{
			if (cb_getAccessGrant == null)
				cb_getAccessGrant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessGrant);
			return cb_getAccessGrant;
		}

		/// <summary>
		/// Runs when Java calls getAccessGrant on an object whose managed peer overrides it: it
		/// finds the peer for native__this without taking ownership (the reference belongs to the
		/// JNI frame), reads AccessGrant and returns a fresh local reference for Java.
		/// </summary>
		static IntPtr n_GetAccessGrant (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GooglePlusImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AccessGrant);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls of setAccessGrant, following the same lazy pattern as
		/// cb_getAccessGrant.
		/// </summary>
		static Delegate cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on the AccessGrant setter.
		/// </summary>
		static Delegate GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			if (cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		}

		/// <summary>
		/// Maps both the receiver and the argument to managed wrappers with DoNotTransfer, since
		/// the caller's JNI frame owns those references, then runs the managed setter.
		/// </summary>
		static void n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.GooglePlusImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GooglePlusImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.AccessGrant p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AccessGrant = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the getter and setter, each filled on first use by that accessor.
		/// </summary>
		static IntPtr id_getAccessGrant;
		static IntPtr id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		/// <summary>
		/// Reads and writes the Java object's access grant; both accessors follow the dispatch rule
		/// described in the getter.
		/// </summary>
		public override unsafe global::SocialAuth.Util.AccessGrant AccessGrant {
			[Register ("getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;", "GetGetAccessGrantHandler")]
			get {
				// GetMethodID uses class_ref, which FindClass resolves if it has not been already.
				if (id_getAccessGrant == IntPtr.Zero)
					id_getAccessGrant = JNIEnv.GetMethodID (class_ref, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;");
				// For a plain GooglePlusImpl, GetType() equals ThresholdType and a virtual call is
				// safe. For a managed subclass that overrides AccessGrant and calls
				// base.AccessGrant, a virtual call would reach the subclass's Java override, which
				// calls n_GetAccessGrant, which calls the subclass override again, looping; the
				// non-virtual call on ThresholdClass runs GooglePlusImpl's own Java getter
				// instead. The method ID on that branch is looked up on every call rather than
				// cached.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod (Handle, id_getAccessGrant), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;")), JniHandleOwnership.TransferLocalRef);
			}
			// The connector string names the handler getter that Java uses when this setter is
			// overridden in managed code.
			[Register ("setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V", "GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
			set {
				// Cached separately from the getter's ID because the name and signature differ.
				if (id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
					id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V");
				// JValue(value) passes the wrapper's existing reference, so no finally block is
				// needed to delete it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same virtual/non-virtual choice as the getter, for the same reason.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getContactList.
		/// </summary>
		static Delegate cb_getContactList;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register connector on ContactList.
		/// </summary>
		static Delegate GetGetContactListHandler ()
		{
			if (cb_getContactList == null)
				cb_getContactList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContactList);
			return cb_getContactList;
		}

		/// <summary>
		/// Converts the managed list returned by the override into a Java list and returns a local
		/// reference to it.
		/// </summary>
		static IntPtr n_GetContactList (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::SocialAuth.Contact>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GooglePlusImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ContactList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getContactList, filled on first read.
		/// </summary>
		static IntPtr id_getContactList;
		/// <summary>
		/// Returns the Java list as an IList of Contact via JavaList.FromJniHandle, which takes
		/// over the returned local reference.
		/// </summary>
		public override global::System.Collections.Generic.IList<global::SocialAuth.Contact> ContactList {
			[Register ("getContactList", "()Ljava/util/List;", "GetGetContactListHandler")]
			get {
				if (id_getContactList == IntPtr.Zero)
					id_getContactList = JNIEnv.GetMethodID (class_ref, "getContactList", "()Ljava/util/List;");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::SocialAuth.Contact>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getContactList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::SocialAuth.Contact>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContactList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getOauthStrategy.
		/// </summary>
		static Delegate cb_getOauthStrategy;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register connector on OauthStrategy.
		/// </summary>
		static Delegate GetGetOauthStrategyHandler ()
		{
			if (cb_getOauthStrategy == null)
				cb_getOauthStrategy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOauthStrategy);
			return cb_getOauthStrategy;
		}

		/// <summary>
		/// Returns the managed override's strategy object to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetOauthStrategy (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GooglePlusImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OauthStrategy);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getOauthStrategy, filled on first read.
		/// </summary>
		static IntPtr id_getOauthStrategy;
		/// <summary>
		/// Protected, so only this class and subclasses can read it; the result is bound to the
		/// IOAuthStrategyBase interface rather than to a concrete class.
		/// </summary>
		protected override unsafe global::SocialAuth.OauthStrategy.IOAuthStrategyBase OauthStrategy {
			[Register ("getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;", "GetGetOauthStrategyHandler")]
			get {
				if (id_getOauthStrategy == IntPtr.Zero)
					id_getOauthStrategy = JNIEnv.GetMethodID (class_ref, "getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.IOAuthStrategyBase> (JNIEnv.CallObjectMethod (Handle, id_getOauthStrategy), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.IOAuthStrategyBase> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getPluginsList.
		/// </summary>
		static Delegate cb_getPluginsList;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register connector on PluginsList.
		/// </summary>
		static Delegate GetGetPluginsListHandler ()
		{
			if (cb_getPluginsList == null)
				cb_getPluginsList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPluginsList);
			return cb_getPluginsList;
		}

		/// <summary>
		/// Turns the managed string list into a Java list handle for the Java caller.
		/// </summary>
		static IntPtr n_GetPluginsList (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GooglePlusImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PluginsList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPluginsList, filled on first read.
		/// </summary>
		static IntPtr id_getPluginsList;
		/// <summary>
		/// Wraps the returned java.util.List as an IList of string; the Java signature carries no
		/// element type, so the string element type comes from this declaration.
		/// </summary>
		protected override unsafe global::System.Collections.Generic.IList<string> PluginsList {
			[Register ("getPluginsList", "()Ljava/util/List;", "GetGetPluginsListHandler")]
			get {
				if (id_getPluginsList == IntPtr.Zero)
					id_getPluginsList = JNIEnv.GetMethodID (class_ref, "getPluginsList", "()Ljava/util/List;");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPluginsList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPluginsList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getProviderId.
		/// </summary>
		static Delegate cb_getProviderId;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register connector on ProviderId.
		/// </summary>
		static Delegate GetGetProviderIdHandler ()
		{
			if (cb_getProviderId == null)
				cb_getProviderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProviderId);
			return cb_getProviderId;
		}

		/// <summary>
		/// NewString makes a Java string from the managed value and returns it as a local reference
		/// owned by the Java caller.
		/// </summary>
		static IntPtr n_GetProviderId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GooglePlusImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ProviderId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getProviderId, filled on first read.
		/// </summary>
		static IntPtr id_getProviderId;
		/// <summary>
		/// GetString with TransferLocalRef copies the Java string into a managed string and
		/// releases the local reference.
		/// </summary>
		public override unsafe string ProviderId {
			[Register ("getProviderId", "()Ljava/lang/String;", "GetGetProviderIdHandler")]
			get {
				if (id_getProviderId == IntPtr.Zero)
					id_getProviderId = JNIEnv.GetMethodID (class_ref, "getProviderId", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getProviderId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProviderId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getUserProfile.
		/// </summary>
		static Delegate cb_getUserProfile;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register connector on UserProfile.
		/// </summary>
		static Delegate GetGetUserProfileHandler ()
		{
			if (cb_getUserProfile == null)
				cb_getUserProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserProfile);
			return cb_getUserProfile;
		}

		/// <summary>
		/// Returns the managed override's Profile to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetUserProfile (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GooglePlusImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UserProfile);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getUserProfile, filled on first read.
		/// </summary>
		static IntPtr id_getUserProfile;
		/// <summary>
		/// Reads the profile from the Java object and wraps it as a Profile.
		/// </summary>
		public override unsafe global::SocialAuth.Profile UserProfile {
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
		/// Cached delegate for Java calls of the five-argument api method.
		/// </summary>
		static Delegate cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register connector on Api.
		/// </summary>
		static Delegate GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
			return cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts each Java argument to its managed form without taking ownership, calls the
		/// managed Api, and returns the Response as a new local reference; the two maps are wrapped
		/// by JavaDictionary.FromJniHandle.
		/// </summary>
		static IntPtr n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::SocialAuth.Provider.GooglePlusImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GooglePlusImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p3 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.Response __ret = __this.Api (p0, p1, p2, p3, p4);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for api, filled on first call.
		/// </summary>
		static IntPtr id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		/// <summary>
		/// Sends a call through the Java object with three strings and two string maps, in the
		/// order of the Java signature, and wraps the Java Response it returns.
		/// </summary>
		[Register ("api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler")]
		public override unsafe global::SocialAuth.Util.Response Api (string p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::System.Collections.Generic.IDictionary<string, string> p3, string p4)
		{
			if (id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// Each string and map becomes a new local reference; these must be deleted, which the
			// finally block does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// The five slots follow the order of the Java signature: p0, p1, p2, p3, p4.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod (Handle, id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returns or throws, so the five local references from the
				// conversions above are released either way.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getLoginRedirectURL.
		/// </summary>
		static Delegate cb_getLoginRedirectURL_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register connector on GetLoginRedirectURL.
		/// </summary>
		static Delegate GetGetLoginRedirectURL_Ljava_lang_String_Handler ()
		{
			if (cb_getLoginRedirectURL_Ljava_lang_String_ == null)
				cb_getLoginRedirectURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLoginRedirectURL_Ljava_lang_String_);
			return cb_getLoginRedirectURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string argument, calls the managed override, and returns its result as a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetLoginRedirectURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.GooglePlusImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GooglePlusImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetLoginRedirectURL (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLoginRedirectURL, filled on first call.
		/// </summary>
		static IntPtr id_getLoginRedirectURL_Ljava_lang_String_;
		/// <summary>
		/// Passes p0 to the Java method as a string and returns the string it gives back.
		/// </summary>
		[Register ("getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLoginRedirectURL_Ljava_lang_String_Handler")]
		public override unsafe string GetLoginRedirectURL (string p0)
		{
			if (id_getLoginRedirectURL_Ljava_lang_String_ == IntPtr.Zero)
				id_getLoginRedirectURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;");
			// A new local reference for the argument, released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLoginRedirectURL_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of logout.
		/// </summary>
		static Delegate cb_logout;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register connector on Logout.
		/// </summary>
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Logout);
			return cb_logout;
		}

		/// <summary>
		/// Finds the managed peer and runs its Logout; there is no argument or result to convert.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GooglePlusImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Logout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for logout, filled on first call.
		/// </summary>
		static IntPtr id_logout;
		/// <summary>
		/// Calls the Java logout method with no arguments, so no local references are made or
		/// freed.
		/// </summary>
		[Register ("logout", "()V", "GetLogoutHandler")]
		public override unsafe void Logout ()
		{
			if (id_logout == IntPtr.Zero)
				id_logout = JNIEnv.GetMethodID (class_ref, "logout", "()V");
			// Same dispatch rule as AccessGrant's getter, applied to a void method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_logout);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logout", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls of setPermission.
		/// </summary>
		static Delegate cb_setPermission_Lorg_brickred_socialauth_Permission_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register connector on SetPermission.
		/// </summary>
		static Delegate GetSetPermission_Lorg_brickred_socialauth_Permission_Handler ()
		{
			if (cb_setPermission_Lorg_brickred_socialauth_Permission_ == null)
				cb_setPermission_Lorg_brickred_socialauth_Permission_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPermission_Lorg_brickred_socialauth_Permission_);
			return cb_setPermission_Lorg_brickred_socialauth_Permission_;
		}

		/// <summary>
		/// Wraps the receiver and the Permission argument without taking ownership, then calls the
		/// managed SetPermission.
		/// </summary>
		static void n_SetPermission_Lorg_brickred_socialauth_Permission_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.GooglePlusImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GooglePlusImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Permission p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Permission> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPermission (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPermission, filled on first call.
		/// </summary>
		static IntPtr id_setPermission_Lorg_brickred_socialauth_Permission_;
		/// <summary>
		/// Passes a Permission to the Java object.
		/// </summary>
		[Register ("setPermission", "(Lorg/brickred/socialauth/Permission;)V", "GetSetPermission_Lorg_brickred_socialauth_Permission_Handler")]
		public override unsafe void SetPermission (global::SocialAuth.Permission p0)
		{
			if (id_setPermission_Lorg_brickred_socialauth_Permission_ == IntPtr.Zero)
				id_setPermission_Lorg_brickred_socialauth_Permission_ = JNIEnv.GetMethodID (class_ref, "setPermission", "(Lorg/brickred/socialauth/Permission;)V");
			// p0 is already a Java wrapper, so its own reference goes into the JValue and nothing
			// is deleted afterwards, unlike the string arguments elsewhere.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPermission_Lorg_brickred_socialauth_Permission_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPermission", "(Lorg/brickred/socialauth/Permission;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of updateStatus.
		/// </summary>
		static Delegate cb_updateStatus_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register connector on UpdateStatus.
		/// </summary>
		static Delegate GetUpdateStatus_Ljava_lang_String_Handler ()
		{
			if (cb_updateStatus_Ljava_lang_String_ == null)
				cb_updateStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateStatus_Ljava_lang_String_);
			return cb_updateStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to managed, calls the override, and returns the Response as a
		/// new local reference.
		/// </summary>
		static IntPtr n_UpdateStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.GooglePlusImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GooglePlusImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateStatus (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateStatus, filled on first call.
		/// </summary>
		static IntPtr id_updateStatus_Ljava_lang_String_;
		/// <summary>
		/// Sends p0 as a string to the Java updateStatus and wraps the Response it returns.
		/// </summary>
		[Register ("updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetUpdateStatus_Ljava_lang_String_Handler")]
		public override unsafe global::SocialAuth.Util.Response UpdateStatus (string p0)
		{
			if (id_updateStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_updateStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// Local reference for the string argument, freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod (Handle, id_updateStatus_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released on both the return and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of uploadImage.
		/// </summary>
		static Delegate cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register connector on UploadImage.
		/// </summary>
		static Delegate GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Gives the managed override the Java InputStream as a .NET Stream through
		/// InputStreamInvoker, alongside the two strings.
		/// </summary>
		static IntPtr n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::SocialAuth.Provider.GooglePlusImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GooglePlusImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p2 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UploadImage (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for uploadImage, filled on first call.
		/// </summary>
		static IntPtr id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		/// <summary>
		/// Passes two strings and a .NET Stream to the Java uploadImage and wraps the Response.
		/// </summary>
		[Register ("uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;", "GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public override unsafe global::SocialAuth.Util.Response UploadImage (string p0, string p1, global::System.IO.Stream p2)
		{
			if (id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
				id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// InputStreamAdapter presents the managed Stream to Java as an InputStream; the
			// returned local reference is released in finally like the strings.
			IntPtr native_p2 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p2);
			try {
				// Slot order matches the Java signature: p0, p1, then the stream.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod (Handle, id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three local references are released whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of verifyResponse.
		/// </summary>
		static Delegate cb_verifyResponse_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register connector on VerifyResponse.
		/// </summary>
		static Delegate GetVerifyResponse_Ljava_util_Map_Handler ()
		{
			if (cb_verifyResponse_Ljava_util_Map_ == null)
				cb_verifyResponse_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_VerifyResponse_Ljava_util_Map_);
			return cb_verifyResponse_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the incoming java.util.Map as an IDictionary of strings without taking ownership,
		/// calls the override, and returns the Profile to Java.
		/// </summary>
		static IntPtr n_VerifyResponse_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.GooglePlusImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GooglePlusImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VerifyResponse (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for verifyResponse, filled on first call.
		/// </summary>
		static IntPtr id_verifyResponse_Ljava_util_Map_;
		/// <summary>
		/// Passes a string map to the Java verifyResponse and wraps the Profile it returns.
		/// </summary>
		[Register ("verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;", "GetVerifyResponse_Ljava_util_Map_Handler")]
		public override unsafe global::SocialAuth.Profile VerifyResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_verifyResponse_Ljava_util_Map_ == IntPtr.Zero)
				id_verifyResponse_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;");
			// JavaDictionary.ToLocalJniHandle gives a Java map reference for p0; it is a local
			// reference released in finally.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallObjectMethod (Handle, id_verifyResponse_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released on both the return and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
