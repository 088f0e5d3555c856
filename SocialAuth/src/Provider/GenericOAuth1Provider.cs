/*
 * Binds a Java OAuth 1 provider class to C# through JNI, so C# code can call it and Java can call
 * back into C# overrides. Each Java member has two parts: a C# property or method that resolves a
 * cached method id and invokes Java, and a static handler getter with an n_ callback that Java
 * enters when a C# subclass overrides that member. All shared state is static: the class handle,
 * plus one cached method id and one cached delegate per member, each filled on first use while it
 * is still zero or null. Every call compares GetType() with ThresholdType to pick virtual or
 * nonvirtual dispatch. Arguments become JNI local references that are deleted in finally blocks,
 * while results are wrapped with TransferLocalRef so the wrapper takes them over.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using SocialAuth.Util;
using SocialAuth.OauthStrategy;
namespace SocialAuth.Provider
{
	/// <summary>
	/// Binds this C# type to the named Java class. DoNotGenerateAcw set to true means no Java
	/// callable wrapper is generated for this type itself, because the Java class already exists on
	/// the Java side.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/brickred/socialauth/provider/GenericOAuth1Provider", DoNotGenerateAcw = true)]
	public class GenericOAuth1Provider : global::SocialAuth.AbstractProvider {
		/// <summary>
		/// Filled in lazily by JNIEnv.FindClass through the ref parameter. It hides the base
		/// class's field, so this type resolves its own Java class and not the parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The exact-type constructor path and every member's first method-id lookup resolve the
		/// Java class through this property.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/provider/GenericOAuth1Provider", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where managed dispatch stops. Member calls compare
		/// GetType() against ThresholdType to choose between a virtual and a nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// Nonvirtual calls pass this handle, so the Java implementation declared in this class
			// runs instead of any override further down.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// For a subclass such as MyProvider : GenericOAuth1Provider, GetType() returns
			// MyProvider, which differs from this value, so every member call below takes its
			// nonvirtual branch.
			get { return typeof (GenericOAuth1Provider); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The transfer argument decides
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected GenericOAuth1Provider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached id of the Java constructor that takes one OAuthConfig. It stays zero until an
		/// instance of exactly this type is first built.
		/// </summary>
		static IntPtr id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_;
		/// <summary>
		/// Records the Java constructor signature: it takes one OAuthConfig and returns void.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/brickred/socialauth/util/OAuthConfig;)V", "")]
		public unsafe GenericOAuth1Provider (global::SocialAuth.Util.OAuthConfig p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the base constructor already attached a Java peer, for
			// example when Java created this object, so creating a second instance would leak it.
			if (Handle != IntPtr.Zero)
				return;

			// A one-slot argument block holding the config peer. The same block serves both
			// creation paths below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A C# subclass needs a Java peer of its own generated class, so the instance is
			// created from GetType() and not from the fixed class_ref. The method id for the base
			// constructor cannot be used in that case.
			if (GetType () != typeof (GenericOAuth1Provider)) {
				// StartCreateInstance receives the managed Type and a signature string instead of
				// a method id, so the runtime can resolve the subclass's own Java class. SetHandle
				// takes over the returned local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/brickred/socialauth/util/OAuthConfig;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor once the handle has been set. Any
				// Java callbacks during construction can then find this managed object.
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/brickred/socialauth/util/OAuthConfig;)V", __args);
				// Returning here keeps the exact-type path below from running, so the object gets
				// only one Java instance.
				return;
			}

			// The constructor id is looked up once and cached in a static field. A zero value
			// means it has not been resolved yet, and the lookup is safe to repeat if two threads
			// race.
			if (id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_ == IntPtr.Zero)
				id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/util/OAuthConfig;)V");
			// Allocates an instance of exactly this Java class with the cached constructor id. The
			// local reference moves into this wrapper's Handle.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor through the same class and id used for allocation, with
			// the same argument block.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_, __args);
		}

		/// <summary>
		/// Cached delegate for Java's getAccessGrant callback. It stays null until
		/// GetGetAccessGrantHandler is first called.
		/// </summary>
		static Delegate cb_getAccessGrant;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once and cached, so Java calls into an override that a subclass
		/// registered do not allocate a new wrapper each time.
		/// </summary>
		static Delegate GetGetAccessGrantHandler ()
		{
			// The wrapper is built from n_GetAccessGrant on the first request and reused by each
			// later request.
			if (cb_getAccessGrant == null)
				cb_getAccessGrant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessGrant);
			return cb_getAccessGrant;
		}

		/// <summary>
		/// Entered from Java when a C# subclass overrides the getter. The receiver is looked up
		/// without taking ownership because the JNI frame owns native__this. The result is returned
		/// as a new local reference for Java to consume.
		/// </summary>
		static IntPtr n_GetAccessGrant (IntPtr jnienv, IntPtr native__this)
		{
			GenericOAuth1Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth1Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AccessGrant);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setAccessGrant callback. It stays null until its handler getter
		/// first runs.
		/// </summary>
		static Delegate cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the setter's Register attribute, so Java finds the callback when a C# subclass
		/// overrides the setter.
		/// </summary>
		static Delegate GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			// Creates the wrapper once around n_SetAccessGrant_..., which matches Java's (this,
			// AccessGrant) -> void shape.
			if (cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		}

		/// <summary>
		/// Entered from Java with the receiver and the grant reference, neither of which this
		/// method owns. It returns nothing to Java.
		/// </summary>
		static void n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the existing managed peer for the Java receiver without taking over the JNI
			// frame's reference.
			GenericOAuth1Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth1Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the calling Java frame, so it is wrapped with
			// DoNotTransfer and never freed here.
			global::SocialAuth.Util.AccessGrant p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning the property runs the managed setter. For a subclass that overrides it,
			// that setter is the override.
			__this.AccessGrant = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for Java getAccessGrant, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_getAccessGrant;
		/// <summary>
		/// Cached id for Java setAccessGrant. It is kept apart from the getter's id because the
		/// signatures differ.
		/// </summary>
		static IntPtr id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		/// <summary>
		/// Each accessor dispatches on its own: the getter returns a wrapper around the Java
		/// result, and the setter passes the grant's handle to Java.
		/// </summary>
		public override unsafe global::SocialAuth.Util.AccessGrant AccessGrant {
			// The third attribute argument names GetGetAccessGrantHandler, which ties this getter
			// to its Java callback.
			[global::Android.Runtime.RegisterAttribute ("getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;", "GetGetAccessGrantHandler")]
			get {
				// The first read resolves the id. Later reads skip the JNI lookup.
				if (id_getAccessGrant == IntPtr.Zero)
					id_getAccessGrant = JNIEnv.GetMethodID (class_ref, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;");
				// Calling through the cached id dispatches virtually, so it is used only when this
				// object is exactly the bound type. For a C# subclass the call goes nonvirtually
				// to the Java implementation instead, because a virtual call would route back into
				// the subclass override and recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod  (Handle, id_getAccessGrant), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;")), JniHandleOwnership.TransferLocalRef);
			}

			// The third attribute argument links this setter to GetSetAccessGrant_..._Handler.
			[global::Android.Runtime.RegisterAttribute ("setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V", "GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
			set {
				// The setter has its own cached method id, separate from the getter's id, because
				// the two signatures differ.
				if (id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
					id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V");
				// A one-slot block holds the grant peer. JValue uses the grant's existing handle,
				// so there is nothing to delete afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same threshold test as the getter. The nonvirtual branch looks its id up against
				// ThresholdClass on every call; only the exact-type id is cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getContactList callback. It stays null until first requested.
		/// </summary>
		static Delegate cb_getContactList;
#pragma warning disable 0169
		/// <summary>
		/// Java receives this delegate when a C# subclass overrides ContactList.
		/// </summary>
		static Delegate GetGetContactListHandler ()
		{
			// Builds the wrapper on first use around n_GetContactList.
			if (cb_getContactList == null)
				cb_getContactList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContactList);
			return cb_getContactList;
		}

		/// <summary>
		/// Entered from Java. It reads the managed ContactList from the peer and returns it as a
		/// Java list.
		/// </summary>
		static IntPtr n_GetContactList (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the Java receiver without taking its reference, because the calling frame
			// still owns it.
			GenericOAuth1Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth1Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is copied or wrapped into a java.util.List local reference. A null
			// list becomes a null handle.
			return JavaList<global::SocialAuth.Contact>.ToLocalJniHandle (__this.ContactList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for getContactList. It stays zero until the first read of ContactList on the
		/// exact type or a subclass.
		/// </summary>
		static IntPtr id_getContactList;
		/// <summary>
		/// Getter-only property. The Java java.util.List result is exposed as a JavaList of Contact
		/// and is not copied element by element here.
		/// </summary>
		public override global::System.Collections.Generic.IList<Contact> ContactList {
			[global::Android.Runtime.RegisterAttribute ("getContactList", "()Ljava/util/List;", "GetGetContactListHandler")]
			get {
				// Resolves the id once against class_ref.
				if (id_getContactList == IntPtr.Zero)
					id_getContactList = JNIEnv.GetMethodID (class_ref, "getContactList", "()Ljava/util/List;");
				// An exact-type instance calls through the cached id. A subclass calls the Java
				// implementation nonvirtually so its override is not re-entered. In both cases the
				// JavaList takes over the returned reference.
				if (GetType () == ThresholdType)
					return JavaList<global::SocialAuth.Contact>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getContactList), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::SocialAuth.Contact>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContactList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getOauthStrategy callback. It stays null until first requested.
		/// </summary>
		static Delegate cb_getOauthStrategy;
#pragma warning disable 0169
		/// <summary>
		/// Java uses this delegate when a C# subclass overrides the protected OauthStrategy getter.
		/// </summary>
		static Delegate GetGetOauthStrategyHandler ()
		{
			// Builds the wrapper on first use around n_GetOauthStrategy.
			if (cb_getOauthStrategy == null)
				cb_getOauthStrategy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOauthStrategy);
			return cb_getOauthStrategy;
		}

		/// <summary>
		/// Reads the managed strategy from the peer and hands it back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetOauthStrategy (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the receiver without taking over the frame's reference.
			GenericOAuth1Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth1Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OauthStrategy);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for getOauthStrategy. The Java signature returns OAuthStrategyBase.
		/// </summary>
		static IntPtr id_getOauthStrategy;
		/// <summary>
		/// Protected, so it is meant for subclasses. The Java OAuthStrategyBase result is surfaced
		/// as the IOAuthStrategyBase interface.
		/// </summary>
		protected override global::SocialAuth.OauthStrategy.IOAuthStrategyBase OauthStrategy {
			[global::Android.Runtime.RegisterAttribute ("getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;", "GetGetOauthStrategyHandler")]
			get {
				// Resolves the id once against class_ref.
				if (id_getOauthStrategy == IntPtr.Zero)
					id_getOauthStrategy = JNIEnv.GetMethodID (class_ref, "getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;");
				// Both branches wrap the result as IOAuthStrategyBase with TransferLocalRef, so
				// the wrapper owns the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.IOAuthStrategyBase> (JNIEnv.CallObjectMethod  (Handle, id_getOauthStrategy), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.IOAuthStrategyBase> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getPluginsList callback. It stays null until first requested.
		/// </summary>
		static Delegate cb_getPluginsList;
#pragma warning disable 0169
		/// <summary>
		/// Java uses this delegate when a C# subclass overrides PluginsList.
		/// </summary>
		static Delegate GetGetPluginsListHandler ()
		{
			// Builds the wrapper on first use around n_GetPluginsList.
			if (cb_getPluginsList == null)
				cb_getPluginsList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPluginsList);
			return cb_getPluginsList;
		}

		/// <summary>
		/// Entered from Java. It returns the managed list of plugin names as a java.util.List
		/// reference.
		/// </summary>
		static IntPtr n_GetPluginsList (IntPtr jnienv, IntPtr native__this)
		{
			GenericOAuth1Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth1Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string list into a Java list local reference for the caller.
			return JavaList<string>.ToLocalJniHandle (__this.PluginsList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for getPluginsList, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_getPluginsList;
		/// <summary>
		/// Protected getter whose Java java.util.List result is exposed as a JavaList of string.
		/// </summary>
		protected override global::System.Collections.Generic.IList<string> PluginsList {
			[global::Android.Runtime.RegisterAttribute ("getPluginsList", "()Ljava/util/List;", "GetGetPluginsListHandler")]
			get {
				// Resolves the id on the first read only.
				if (id_getPluginsList == IntPtr.Zero)
					id_getPluginsList = JNIEnv.GetMethodID (class_ref, "getPluginsList", "()Ljava/util/List;");
				// The exact type calls through the cached id, and a subclass calls the Java
				// implementation nonvirtually. The JavaList takes over the returned reference.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPluginsList), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPluginsList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getProviderId callback. It stays null until first requested.
		/// </summary>
		static Delegate cb_getProviderId;
#pragma warning disable 0169
		/// <summary>
		/// Java uses this delegate when a C# subclass overrides ProviderId.
		/// </summary>
		static Delegate GetGetProviderIdHandler ()
		{
			// Builds the wrapper on first use around n_GetProviderId.
			if (cb_getProviderId == null)
				cb_getProviderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProviderId);
			return cb_getProviderId;
		}

		/// <summary>
		/// Entered from Java. It reads the managed ProviderId and returns it as a Java string.
		/// </summary>
		static IntPtr n_GetProviderId (IntPtr jnienv, IntPtr native__this)
		{
			GenericOAuth1Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth1Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is converted to a fresh Java string. A null ProviderId becomes a null
			// reference.
			return JNIEnv.NewString (__this.ProviderId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for getProviderId, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_getProviderId;
		/// <summary>
		/// The getter copies the Java string into a managed string.
		/// </summary>
		public override global::System.String ProviderId {
			[global::Android.Runtime.RegisterAttribute ("getProviderId", "()Ljava/lang/String;", "GetGetProviderIdHandler")]
			get {
				// Resolves the id on the first read only.
				if (id_getProviderId == IntPtr.Zero)
					id_getProviderId = JNIEnv.GetMethodID (class_ref, "getProviderId", "()Ljava/lang/String;");
				// GetString with TransferLocalRef copies the text and releases the returned local
				// reference, so each read gives a fresh C# string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProviderId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProviderId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getUserProfile callback. It stays null until first requested.
		/// </summary>
		static Delegate cb_getUserProfile;
#pragma warning disable 0169
		/// <summary>
		/// Java uses this delegate when a C# subclass overrides UserProfile.
		/// </summary>
		static Delegate GetGetUserProfileHandler ()
		{
			// Builds the wrapper on first use around n_GetUserProfile.
			if (cb_getUserProfile == null)
				cb_getUserProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserProfile);
			return cb_getUserProfile;
		}

		/// <summary>
		/// Entered from Java. It returns the managed profile as a new local reference.
		/// </summary>
		static IntPtr n_GetUserProfile (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the receiver without taking over its reference.
			GenericOAuth1Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth1Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserProfile);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for getUserProfile, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_getUserProfile;
		/// <summary>
		/// Returns the Java Profile wrapped as a managed Profile peer.
		/// </summary>
		public override global::SocialAuth.Profile UserProfile {
			[global::Android.Runtime.RegisterAttribute ("getUserProfile", "()Lorg/brickred/socialauth/Profile;", "GetGetUserProfileHandler")]
			get {
				// Resolves the id on the first read only.
				if (id_getUserProfile == IntPtr.Zero)
					id_getUserProfile = JNIEnv.GetMethodID (class_ref, "getUserProfile", "()Lorg/brickred/socialauth/Profile;");
				// Both branches hand the returned reference to GetObject with TransferLocalRef, so
				// the Profile wrapper owns it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallObjectMethod  (Handle, id_getUserProfile), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserProfile", "()Lorg/brickred/socialauth/Profile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the five-argument api callback. It stays null until first requested.
		/// </summary>
		static Delegate cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Java uses this delegate when a C# subclass overrides Api.
		/// </summary>
		static Delegate GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			// The Func shape has seven IntPtr inputs (env, receiver and five arguments) and one
			// IntPtr result, matching the Java signature.
			if (cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
			return cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Entered from Java. It converts each Java argument to its managed form, calls Api, and
		/// converts the Response back.
		/// </summary>
		static IntPtr n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			// Wraps the receiver without taking over the frame's reference.
			global::SocialAuth.Provider.GenericOAuth1Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth1Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the first Java string into a managed string and leaves the reference with the
			// Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Both maps are wrapped without taking ownership, so the Java caller keeps its
			// references valid after this returns.
			IDictionary<string, string> p2 = JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> p3 = JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			// The fifth argument is copied like the first two, without taking ownership.
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// Calls the managed Api, which for a subclass is its override. Argument order matches
			// the Java signature: string, string, map, map, string.
			global::SocialAuth.Util.Response __ret = __this.Api (p0, p1, p2, p3, p4);
			// The managed Response goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for the five-argument api method, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		/// <summary>
		/// Registers the Java api signature, which takes two strings, two maps and a string and
		/// returns a Response.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler")]
		public override unsafe global::SocialAuth.Util.Response Api (string p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::System.Collections.Generic.IDictionary<string, string> p3, string p4)
		{
			// Resolves the id on the first call only.
			if (id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// All five arguments are turned into local references before the try block. If an
			// earlier conversion throws, the references already made are not freed here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JavaDictionary<string, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JavaDictionary<string, string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// The finally block frees every argument reference whether the call returns or a Java
			// exception comes through. Without it, repeated calls would fill the local reference
			// table.
			try {
				// stackalloc keeps the argument block off the managed heap. It must stay inside
				// this method because the memory is gone once the method returns.
				JValue* __args = stackalloc JValue [5];
				// Slots 0 to 4 must follow the Java parameter order: both strings, then both maps,
				// then the last string.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				// The exact type calls virtually through the cached id. A subclass calls the Java
				// implementation nonvirtually with the same five-slot block.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the arguments are freed. The returned reference was already handed to
				// GetObject with TransferLocalRef.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Cached delegate for the getLoginRedirectURL callback. It stays null until first
		/// requested.
		/// </summary>
		static Delegate cb_getLoginRedirectURL_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Java uses this delegate when a C# subclass overrides GetLoginRedirectURL.
		/// </summary>
		static Delegate GetGetLoginRedirectURL_Ljava_lang_String_Handler ()
		{
			// Builds the wrapper on first use. The Func shape is env, receiver and one string in,
			// one string out.
			if (cb_getLoginRedirectURL_Ljava_lang_String_ == null)
				cb_getLoginRedirectURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLoginRedirectURL_Ljava_lang_String_);
			return cb_getLoginRedirectURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Entered from Java. It copies the argument string, calls the managed method and returns a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetLoginRedirectURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.GenericOAuth1Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth1Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the managed method, which for a subclass is its override.
			string __ret = __this.GetLoginRedirectURL (p0);
			// Converts the managed result into a fresh Java string for the caller.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for getLoginRedirectURL, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_getLoginRedirectURL_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLoginRedirectURL_Ljava_lang_String_Handler")]
		public override unsafe string GetLoginRedirectURL (string p0)
		{
			// Resolves the id on the first call only.
			if (id_getLoginRedirectURL_Ljava_lang_String_ == IntPtr.Zero)
				id_getLoginRedirectURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;");
			// The caller's C# string becomes a Java string that only this call uses. It is freed
			// in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try block makes sure the argument reference made above is deleted even if the
			// Java call throws.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned Java string is copied into a managed string, and its local
				// reference is released by TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLoginRedirectURL_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the logout callback. It stays null until first requested.
		/// </summary>
		static Delegate cb_logout;
#pragma warning disable 0169
		/// <summary>
		/// Java uses this delegate when a C# subclass overrides Logout.
		/// </summary>
		static Delegate GetLogoutHandler ()
		{
			// The Action shape is env and receiver only, because Java logout takes no arguments
			// and returns void.
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Logout);
			return cb_logout;
		}

		/// <summary>
		/// Entered from Java. It finds the managed peer and runs its Logout.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.GenericOAuth1Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth1Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// For a subclass, this runs its override.
			__this.Logout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for logout, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_logout;
		[global::Android.Runtime.RegisterAttribute ("logout", "()V", "GetLogoutHandler")]
		public override void Logout ()
		{
			// Logout takes no arguments, so no JValue block is needed. The call goes straight
			// through the cached id, or through a fresh id when a subclass is involved.
			if (id_logout == IntPtr.Zero)
				id_logout = JNIEnv.GetMethodID (class_ref, "logout", "()V");
			// The exact type calls virtually through the cached id. A subclass calls the Java
			// implementation nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logout);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logout", "()V"));
		}

		/// <summary>
		/// Cached delegate for the setPermission callback. It stays null until first requested.
		/// </summary>
		static Delegate cb_setPermission_Lorg_brickred_socialauth_Permission_;
#pragma warning disable 0169
		/// <summary>
		/// Java uses this delegate when a C# subclass overrides SetPermission.
		/// </summary>
		static Delegate GetSetPermission_Lorg_brickred_socialauth_Permission_Handler ()
		{
			// Builds the wrapper on first use. It takes env, receiver and one Permission and
			// returns nothing.
			if (cb_setPermission_Lorg_brickred_socialauth_Permission_ == null)
				cb_setPermission_Lorg_brickred_socialauth_Permission_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPermission_Lorg_brickred_socialauth_Permission_);
			return cb_setPermission_Lorg_brickred_socialauth_Permission_;
		}

		/// <summary>
		/// Entered from Java with a Permission reference that stays owned by the Java caller.
		/// </summary>
		static void n_SetPermission_Lorg_brickred_socialauth_Permission_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.GenericOAuth1Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth1Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Permission argument with DoNotTransfer, so this callback never frees it.
			Permission p0 = global::Java.Lang.Object.GetObject<Permission> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPermission (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setPermission, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_setPermission_Lorg_brickred_socialauth_Permission_;
		[global::Android.Runtime.RegisterAttribute ("setPermission", "(Lorg/brickred/socialauth/Permission;)V", "GetSetPermission_Lorg_brickred_socialauth_Permission_Handler")]
		public override unsafe void SetPermission (Permission p0)
		{
			// Resolves the id on the first call only.
			if (id_setPermission_Lorg_brickred_socialauth_Permission_ == IntPtr.Zero)
				id_setPermission_Lorg_brickred_socialauth_Permission_ = JNIEnv.GetMethodID (class_ref, "setPermission", "(Lorg/brickred/socialauth/Permission;)V");
			JValue* __args = stackalloc JValue [1];
			// JValue wraps the peer's existing handle, so no new local reference is made and
			// nothing needs deleting afterwards.
			__args [0] = new JValue (p0);
			// The same one-slot block is used for both the virtual and the nonvirtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPermission_Lorg_brickred_socialauth_Permission_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPermission", "(Lorg/brickred/socialauth/Permission;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the updateStatus callback. It stays null until first requested.
		/// </summary>
		static Delegate cb_updateStatus_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Java uses this delegate when a C# subclass overrides UpdateStatus.
		/// </summary>
		static Delegate GetUpdateStatus_Ljava_lang_String_Handler ()
		{
			// Builds the wrapper on first use. It takes env, receiver and one string and returns
			// one reference.
			if (cb_updateStatus_Ljava_lang_String_ == null)
				cb_updateStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateStatus_Ljava_lang_String_);
			return cb_updateStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Entered from Java. It copies the status string, calls UpdateStatus and returns the
		/// Response.
		/// </summary>
		static IntPtr n_UpdateStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.GenericOAuth1Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth1Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the managed method, which for a subclass is its override.
			global::SocialAuth.Util.Response __ret = __this.UpdateStatus (p0);
			// The Response goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for updateStatus, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_updateStatus_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetUpdateStatus_Ljava_lang_String_Handler")]
		public override unsafe global::SocialAuth.Util.Response UpdateStatus (string p0)
		{
			// Resolves the id on the first call only.
			if (id_updateStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_updateStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// Makes a Java copy of the status text for this call. It is deleted in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The exact type calls through the cached id, and a subclass calls the Java
				// implementation nonvirtually. The Response wrapper takes over the result.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_updateStatus_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the uploadImage callback. It stays null until first requested.
		/// </summary>
		static Delegate cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Java uses this delegate when a C# subclass overrides UploadImage.
		/// </summary>
		static Delegate GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			// Builds the wrapper on first use. It takes env, receiver, two strings and an
			// InputStream, and returns one reference.
			if (cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Entered from Java. It adapts the three arguments, calls UploadImage and returns the
		/// Response.
		/// </summary>
		static IntPtr n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::SocialAuth.Provider.GenericOAuth1Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth1Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The two string arguments are copied into managed strings without taking over their
			// references.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Java InputStream is adapted into a managed Stream without taking ownership.
			// Closing the stream stays the caller's job.
			global::System.IO.Stream p2 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the managed method, which for a subclass is its override.
			global::SocialAuth.Util.Response __ret = __this.UploadImage (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for uploadImage, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		[global::Android.Runtime.RegisterAttribute ("uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;", "GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public override unsafe global::SocialAuth.Util.Response UploadImage (string p0, string p1, global::System.IO.Stream p2)
		{
			// Resolves the id on the first call only.
			if (id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
				id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;");
			// The two strings are converted first, then the stream. All three references are
			// released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The managed stream is adapted into a Java InputStream local reference. Only that
			// reference is deleted below; the stream itself is not closed.
			IntPtr native_p2 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p2);
			try {
				// A three-slot block in Java parameter order: first string, second string, then
				// the stream.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// The exact type calls through the cached id, and a subclass calls the Java
				// implementation nonvirtually. The Response wrapper takes over the result.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached delegate for the verifyResponse callback. It stays null until first requested.
		/// </summary>
		static Delegate cb_verifyResponse_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Java uses this delegate when a C# subclass overrides VerifyResponse.
		/// </summary>
		static Delegate GetVerifyResponse_Ljava_util_Map_Handler ()
		{
			// Builds the wrapper on first use. It takes env, receiver and one map, and returns one
			// reference.
			if (cb_verifyResponse_Ljava_util_Map_ == null)
				cb_verifyResponse_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_VerifyResponse_Ljava_util_Map_);
			return cb_verifyResponse_Ljava_util_Map_;
		}

		/// <summary>
		/// Entered from Java. It wraps the map, calls VerifyResponse and returns the Profile.
		/// </summary>
		static IntPtr n_VerifyResponse_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.GenericOAuth1Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth1Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java map as a string-to-string dictionary without taking over its
			// reference.
			IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the managed method, which for a subclass is its override.
			global::SocialAuth.Profile __ret = __this.VerifyResponse (p0);
			// The Profile goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for verifyResponse, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_verifyResponse_Ljava_util_Map_;
		[global::Android.Runtime.RegisterAttribute ("verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;", "GetVerifyResponse_Ljava_util_Map_Handler")]
		public override unsafe global::SocialAuth.Profile VerifyResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// Resolves the id on the first call only.
			if (id_verifyResponse_Ljava_util_Map_ == IntPtr.Zero)
				id_verifyResponse_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;");
			// The dictionary becomes a java.util.Map local reference for this call only. The
			// profile returned from Java is wrapped with TransferLocalRef.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The exact type calls through the cached id, and a subclass calls the Java
				// implementation nonvirtually with the same argument block.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallObjectMethod  (Handle, id_verifyResponse_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the map reference made for this call, after the result has already been
				// wrapped.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
