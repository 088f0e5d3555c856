/*
 * Exposes a Java provider class to C# through JNI, and lets Java call back into managed code when
 * a C# subclass overrides its members. Each Java member has two halves. The first is a managed
 * wrapper that caches a method ID, turns its arguments into JNI references, calls the Java method
 * and wraps the result. The second is a cached delegate, a handler getter named in the Register
 * attribute, and a static n_ callback that turns incoming JNI references into managed objects and
 * calls the managed member. All wrappers share the lazily filled class reference and the
 * per-member method-ID statics. Each wrapper checks whether the object's type is exactly
 * GitHubImpl to choose between virtual and non-virtual JNI dispatch.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;
using System.IO;

namespace SocialAuth.Provider {

	[global::Android.Runtime.Register ("org/brickred/socialauth/provider/GitHubImpl", DoNotGenerateAcw=true)]
	public partial class GitHubImpl : global::SocialAuth.AbstractProvider {

		/// <summary>
		/// Filled by FindClass on first use and passed by ref, so the class lookup runs once and
		/// later reads reuse the stored reference. `new` hides the base type's field of the same
		/// name, so this class keeps its own Java class rather than the base's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and every non-virtual call below goes through this property. The
		/// Java class must therefore be loadable the first time any member of this wrapper is used.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The class name must match the Java class in the Register attribute above.
				// Otherwise the lookup fails and no member of this type can be called.
				return JNIEnv.FindClass ("org/brickred/socialauth/provider/GitHubImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Handed to the base type as the Java class whose own implementation the non-virtual calls
		/// target. For this wrapper it is the class found by class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every wrapper. If they are equal, the object is exactly
		/// GitHubImpl and virtual calls with cached IDs are used. A managed subclass makes them
		/// differ and switches the wrapper to non-virtual calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GitHubImpl); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from a Java call. The
		/// ownership value tells the base whether this wrapper takes over the passed reference or
		/// leaves it with the caller.
		/// </summary>
		protected GitHubImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID. It is looked up on the first exact-type construction and reused
		/// for every later one.
		/// </summary>
		static IntPtr id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_;
		/// <summary>
		/// Creates a Java instance from an OAuthConfig. The base constructor is given IntPtr.Zero,
		/// so no Java object exists until this body makes one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/brickred/socialauth/util/OAuthConfig;)V", "")]
		public unsafe GitHubImpl (global::SocialAuth.Util.OAuthConfig p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java side created this object first and is now running
			// the managed constructor. Returning keeps that single Java instance instead of making
			// a second one.
			if (Handle != IntPtr.Zero)
				return;
			// One slot for the single constructor argument. stackalloc keeps the array on the
			// stack, so it stays valid through both creation calls without a heap allocation.
			JValue* __args = stackalloc JValue [1];
			// A JValue made from a Java-backed wrapper carries that object's handle, so Java
			// receives the config object itself.
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object must be of the subclass's own Java type.
			// Creation therefore goes by GetType() and the signature string instead of this
			// class's cached constructor ID.
			if (GetType () != typeof (GitHubImpl)) {
				// Creation is split in two. The new object's reference is first bound to this
				// wrapper with SetHandle, so Java callbacks made while the constructor runs can
				// already find their managed peer.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/brickred/socialauth/util/OAuthConfig;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Second step: runs the Java constructor with the same argument now that the
				// handle is bound.
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/brickred/socialauth/util/OAuthConfig;)V", __args);
				// Stops here so the exact-type path below does not create another Java object.
				return;
			}

			// Exact-type path. The constructor ID is resolved once against class_ref and cached
			// for later instances.
			if (id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_ == IntPtr.Zero)
				id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/util/OAuthConfig;)V");
			// TransferLocalRef gives the new local reference to this wrapper, which then owns the
			// Java object's lifetime.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Same two-step order as the subclass path, but using the cached constructor ID.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_, __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for getAccessGrant. It stays null until the runtime first asks
		/// for the handler.
		/// </summary>
		static Delegate cb_getAccessGrant;
		#pragma warning restore 0169
		/// <summary>
		/// Found by name through the Register attribute on the AccessGrant getter. The runtime
		/// calls it when registering a managed subclass's overrides, so no C# code here calls it.
		/// </summary>
		static Delegate GetGetAccessGrantHandler ()
		{
			// Created once. JNINativeWrapper.CreateDelegate wraps the callback so a managed
			// exception thrown inside it is dealt with at the JNI boundary instead of unwinding
			// through Java frames.
			if (cb_getAccessGrant == null)
				cb_getAccessGrant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessGrant);
			return cb_getAccessGrant;
		}

		/// <summary>
		/// Runs when Java calls getAccessGrant on an object that has a managed peer. Because the
		/// managed property is virtual, a subclass override is what answers.
		/// </summary>
		static IntPtr n_GetAccessGrant (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns the incoming this reference. The
			// lookup only finds the managed peer and must not release that reference.
			global::SocialAuth.Provider.GitHubImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GitHubImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference, which the Java caller
			// then owns.
			return JNIEnv.ToLocalJniHandle (__this.AccessGrant);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for setAccessGrant, created on first request.
		/// </summary>
		static Delegate cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		#pragma warning restore 0169
		/// <summary>
		/// Named in the Register attribute on the AccessGrant setter and called by the runtime
		/// during override registration.
		/// </summary>
		static Delegate GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			if (cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		}

		/// <summary>
		/// Java-to-managed path for setAccessGrant. Both the receiver and the argument are looked
		/// up without taking ownership, since both references belong to the Java caller.
		/// </summary>
		static void n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.GitHubImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GitHubImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming reference into the managed AccessGrant wrapper before it is
			// assigned.
			global::SocialAuth.Util.AccessGrant p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the property, so a subclass's overridden setter receives the value.
			__this.AccessGrant = p0;
		}

		/// <summary>
		/// Getter method ID, filled on the first read of AccessGrant.
		/// </summary>
		static IntPtr id_getAccessGrant;
		/// <summary>
		/// Setter method ID, kept apart from the getter's so each is looked up only when its
		/// accessor is first used.
		/// </summary>
		static IntPtr id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		/// <summary>
		/// Reads and writes the access grant on the Java object. Each accessor calls the Java
		/// getter or setter and does not keep a managed copy of the value.
		/// </summary>
		public override unsafe global::SocialAuth.Util.AccessGrant AccessGrant {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GitHubImpl']/method[@name='getAccessGrant' and count(parameter)=0]"
			[Register ("getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;", "GetGetAccessGrantHandler")]
			get {
				// JNI method IDs stay valid while their class is loaded, so one lookup against
				// class_ref can be kept in a static and reused on every later read.
				if (id_getAccessGrant == IntPtr.Zero)
					id_getAccessGrant = JNIEnv.GetMethodID (class_ref, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;");

				// Exact type: a virtual call with the cached ID. Subclass: a non-virtual call to
				// ThresholdClass's own getAccessGrant, whose ID is looked up on every call. This
				// stops a subclass override that calls base from being sent by Java back to
				// itself. TransferLocalRef lets GetObject take and release the returned local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod (Handle, id_getAccessGrant), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GitHubImpl']/method[@name='setAccessGrant' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.AccessGrant']]"
			[Register ("setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V", "GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
			set {
				// Cached once, like the getter's ID, but under its own field.
				if (id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
					id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V");

				// One stack slot for the new value. It is filled from the wrapper's handle, so
				// Java gets the same AccessGrant object.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule as the getter. The non-virtual branch looks up setAccessGrant
				// on ThresholdClass each time.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V"), __args);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for getContactList.
		/// </summary>
		static Delegate cb_getContactList;
		#pragma warning restore 0169
		/// <summary>
		/// Called by name through the Register attribute on the ContactList getter.
		/// </summary>
		static Delegate GetGetContactListHandler ()
		{
			if (cb_getContactList == null)
				cb_getContactList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContactList);
			return cb_getContactList;
		}

		/// <summary>
		/// Java-to-managed path for getContactList. It reads the possibly overridden managed
		/// property and hands Java a list reference.
		/// </summary>
		static IntPtr n_GetContactList (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.GitHubImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GitHubImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the managed IList into a java.util.List reference
			// that Java can use.
			return global::Android.Runtime.JavaList<global::SocialAuth.Contact>.ToLocalJniHandle (__this.ContactList);
		}

		/// <summary>
		/// Method ID for getContactList, looked up on first read.
		/// </summary>
		static IntPtr id_getContactList;
		/// <summary>
		/// Returns the contacts that the Java object provides, typed as a managed list of Contact.
		/// </summary>
		public override global::System.Collections.Generic.IList<global::SocialAuth.Contact> ContactList {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GitHubImpl']/method[@name='getContactList' and count(parameter)=0]"
			[Register ("getContactList", "()Ljava/util/List;", "GetGetContactListHandler")]
			get {
				// The signature only says java.util.List. The element type Contact is applied on
				// the managed side when the result is wrapped.
				if (id_getContactList == IntPtr.Zero)
					id_getContactList = JNIEnv.GetMethodID (class_ref, "getContactList", "()Ljava/util/List;");

				// FromJniHandle wraps the returned java.util.List as JavaList of Contact and takes
				// ownership of the local reference. Element access then goes through JNI on that
				// Java list. Dispatch follows the same exact-type versus subclass rule as
				// AccessGrant.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::SocialAuth.Contact>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getContactList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::SocialAuth.Contact>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContactList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for getOauthStrategy.
		/// </summary>
		static Delegate cb_getOauthStrategy;
		#pragma warning restore 0169
		/// <summary>
		/// Named in the Register attribute on the protected OauthStrategy getter.
		/// </summary>
		static Delegate GetGetOauthStrategyHandler ()
		{
			if (cb_getOauthStrategy == null)
				cb_getOauthStrategy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOauthStrategy);
			return cb_getOauthStrategy;
		}

		/// <summary>
		/// Java-to-managed path for getOauthStrategy. The managed result, possibly from an
		/// override, goes back as a local reference.
		/// </summary>
		static IntPtr n_GetOauthStrategy (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.GitHubImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GitHubImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OauthStrategy);
		}

		/// <summary>
		/// Method ID for getOauthStrategy, filled on first use.
		/// </summary>
		static IntPtr id_getOauthStrategy;
		/// <summary>
		/// Protected, so only this type and its subclasses read the strategy object. The value
		/// comes from the Java getter on every read.
		/// </summary>
		protected override global::SocialAuth.OauthStrategy.IOAuthStrategyBase OauthStrategy {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GitHubImpl']/method[@name='getOauthStrategy' and count(parameter)=0]"
			[Register ("getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;", "GetGetOauthStrategyHandler")]
			get {
				// The Java return type OAuthStrategyBase is bound here as the managed interface
				// IOAuthStrategyBase.
				if (id_getOauthStrategy == IntPtr.Zero)
					id_getOauthStrategy = JNIEnv.GetMethodID (class_ref, "getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;");

				// GetObject resolves the returned reference to a managed object implementing
				// IOAuthStrategyBase and takes ownership of the local reference. It uses the same
				// dispatch rule as the other getters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.IOAuthStrategyBase> (JNIEnv.CallObjectMethod (Handle, id_getOauthStrategy), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.IOAuthStrategyBase> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for getPluginsList.
		/// </summary>
		static Delegate cb_getPluginsList;
		#pragma warning restore 0169
		/// <summary>
		/// Called through the Register attribute on the PluginsList getter.
		/// </summary>
		static Delegate GetGetPluginsListHandler ()
		{
			if (cb_getPluginsList == null)
				cb_getPluginsList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPluginsList);
			return cb_getPluginsList;
		}

		/// <summary>
		/// Java-to-managed path for getPluginsList. The managed string list becomes a
		/// java.util.List reference for Java.
		/// </summary>
		static IntPtr n_GetPluginsList (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.GitHubImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GitHubImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.PluginsList);
		}

		/// <summary>
		/// Method ID for getPluginsList, filled on first use.
		/// </summary>
		static IntPtr id_getPluginsList;
		/// <summary>
		/// Protected list of plugin names as strings, read from the Java object on every access.
		/// </summary>
		protected override global::System.Collections.Generic.IList<string> PluginsList {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GitHubImpl']/method[@name='getPluginsList' and count(parameter)=0]"
			[Register ("getPluginsList", "()Ljava/util/List;", "GetGetPluginsListHandler")]
			get {
				// Resolved once against class_ref. The subclass branch below looks the method up
				// again on ThresholdClass on each call.
				if (id_getPluginsList == IntPtr.Zero)
					id_getPluginsList = JNIEnv.GetMethodID (class_ref, "getPluginsList", "()Ljava/util/List;");

				// FromJniHandle wraps the returned Java list as JavaList of string and takes
				// ownership of the local reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPluginsList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPluginsList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for getProviderId.
		/// </summary>
		static Delegate cb_getProviderId;
		#pragma warning restore 0169
		/// <summary>
		/// Named in the Register attribute on the ProviderId getter.
		/// </summary>
		static Delegate GetGetProviderIdHandler ()
		{
			if (cb_getProviderId == null)
				cb_getProviderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProviderId);
			return cb_getProviderId;
		}

		/// <summary>
		/// Java-to-managed path for getProviderId. The managed string is turned into a new Java
		/// string reference that the Java caller owns.
		/// </summary>
		static IntPtr n_GetProviderId (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.GitHubImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GitHubImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProviderId);
		}

		/// <summary>
		/// Method ID for getProviderId, filled on first use.
		/// </summary>
		static IntPtr id_getProviderId;
		/// <summary>
		/// Provider identifier read from the Java object as a managed string.
		/// </summary>
		public override string ProviderId {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GitHubImpl']/method[@name='getProviderId' and count(parameter)=0]"
			[Register ("getProviderId", "()Ljava/lang/String;", "GetGetProviderIdHandler")]
			get {
				// Cached after the first lookup. The Java method takes no arguments, so no
				// argument array is built.
				if (id_getProviderId == IntPtr.Zero)
					id_getProviderId = JNIEnv.GetMethodID (class_ref, "getProviderId", "()Ljava/lang/String;");

				// GetString copies the Java string's characters into a managed string and, with
				// TransferLocalRef, releases the returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getProviderId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProviderId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for getUserProfile.
		/// </summary>
		static Delegate cb_getUserProfile;
		#pragma warning restore 0169
		/// <summary>
		/// Called through the Register attribute on the UserProfile getter.
		/// </summary>
		static Delegate GetGetUserProfileHandler ()
		{
			if (cb_getUserProfile == null)
				cb_getUserProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserProfile);
			return cb_getUserProfile;
		}

		/// <summary>
		/// Java-to-managed path for getUserProfile. It reads the managed property and returns a
		/// local reference to its Profile.
		/// </summary>
		static IntPtr n_GetUserProfile (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.GitHubImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GitHubImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserProfile);
		}

		/// <summary>
		/// Method ID for getUserProfile, filled on first use.
		/// </summary>
		static IntPtr id_getUserProfile;
		// This method or property is an explicit interface member implementation or an interface member override.
		//
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GitHubImpl']/method[@name='getUserProfile' and count(parameter)=0]"
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.provider']/interface[@name='IProvider']/method[@name='getUserProfile' and count(parameter)=0]"
		public override unsafe global::SocialAuth.Profile UserProfile {
			// The Register attribute is on the getter because the Java name getUserProfile maps to
			// this property's read accessor.
			[Register ("getUserProfile", "()Lorg/brickred/socialauth/Profile;", "GetGetUserProfileHandler")]
			get {
				// Resolved once against class_ref and reused on later exact-type reads.
				if (id_getUserProfile == IntPtr.Zero)
					id_getUserProfile = JNIEnv.GetMethodID (class_ref, "getUserProfile", "()Lorg/brickred/socialauth/Profile;");

				// Both branches wrap the returned Profile reference with TransferLocalRef. They
				// differ only in virtual or non-virtual dispatch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallObjectMethod (Handle, id_getUserProfile), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserProfile", "()Lorg/brickred/socialauth/Profile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for the five-argument api method.
		/// </summary>
		static Delegate cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		#pragma warning restore 0169
		/// <summary>
		/// Named in the Register attribute on Api. The Func type has seven IntPtr inputs (env, this
		/// and five arguments) and returns one IntPtr.
		/// </summary>
		static Delegate GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
			return cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for api. It converts each incoming reference to its managed form in
		/// signature order, then calls the possibly overridden Api.
		/// </summary>
		static IntPtr n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::SocialAuth.Provider.GitHubImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GitHubImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are read without taking ownership, because the references belong to the
			// Java caller's frame.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Both maps are wrapped as JavaDictionary of string to string without taking
			// ownership. Reads and writes then go to the Java maps the caller passed.
			var p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// The Response is returned as a local reference owned by the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Api (p0, p1, p2, p3, p4));
		}

		/// <summary>
		/// Method ID for api, filled on first call.
		/// </summary>
		static IntPtr id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		// This method or property is an explicit interface member implementation or an interface member override.
		//
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GitHubImpl']/method[@name='api' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[5][@type='java.lang.String']]"
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.provider']/interface[@name='IProvider']/method[@name='api' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[5][@type='java.lang.String']]"
		[Register ("api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler")]
		public override unsafe global::SocialAuth.Util.Response Api (string p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::System.Collections.Generic.IDictionary<string, string> p3, string p4)
		{
			// Resolved once against class_ref. The full signature must match the Java method
			// exactly or the lookup fails.
			if (id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// Each argument becomes a local reference owned by this method. All five are made
			// before the try and released together in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// JavaDictionary.ToLocalJniHandle gives a java.util.Map reference for each managed
			// dictionary, so Java receives a Map argument.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Five slots in Java signature order: string, string, map, map, string, matching
				// p0 to p4.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				// Same dispatch rule as the properties. The Response result is wrapped with
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod (Handle, id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returns or throws. Releasing the five references stops
				// them from filling the thread's local reference table when this is called
				// repeatedly from managed code without returning to Java.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for getLoginRedirectURL.
		/// </summary>
		static Delegate cb_getLoginRedirectURL_Ljava_lang_String_;
		#pragma warning restore 0169
		/// <summary>
		/// Called through the Register attribute on GetLoginRedirectURL.
		/// </summary>
		static Delegate GetGetLoginRedirectURL_Ljava_lang_String_Handler ()
		{
			if (cb_getLoginRedirectURL_Ljava_lang_String_ == null)
				cb_getLoginRedirectURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLoginRedirectURL_Ljava_lang_String_);
			return cb_getLoginRedirectURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. It reads the string argument without taking ownership, calls the
		/// managed method, and returns its result as a new Java string.
		/// </summary>
		static IntPtr n_GetLoginRedirectURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.GitHubImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GitHubImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetLoginRedirectURL (p0));
		}

		/// <summary>
		/// Method ID for getLoginRedirectURL, filled on first call.
		/// </summary>
		static IntPtr id_getLoginRedirectURL_Ljava_lang_String_;
		[Register ("getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLoginRedirectURL_Ljava_lang_String_Handler")]
		public override unsafe string GetLoginRedirectURL (string p0)
		{
			// Resolved once. The subclass branch repeats the lookup on ThresholdClass on every
			// call.
			if (id_getLoginRedirectURL_Ljava_lang_String_ == IntPtr.Zero)
				id_getLoginRedirectURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;");
			// Local Java string for the argument, released in the finally after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The Java string result is copied into a managed string, and its local reference
				// is released by GetString.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLoginRedirectURL_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for logout.
		/// </summary>
		static Delegate cb_logout;
		#pragma warning restore 0169
		/// <summary>
		/// Named in the Register attribute on Logout. Action fits because the Java method returns
		/// void.
		/// </summary>
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Logout);
			return cb_logout;
		}

		/// <summary>
		/// Java-to-managed path for logout. It finds the managed peer and calls its possibly
		/// overridden Logout.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.GitHubImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GitHubImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Logout ();
		}

		/// <summary>
		/// Method ID for logout, filled on first call.
		/// </summary>
		static IntPtr id_logout;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GitHubImpl']/method[@name='logout' and count(parameter)=0]"
		[Register ("logout", "()V", "GetLogoutHandler")]
		public override unsafe void Logout ()
		{
			// Takes no arguments and returns nothing, so no argument array or result conversion is
			// needed.
			if (id_logout == IntPtr.Zero)
				id_logout = JNIEnv.GetMethodID (class_ref, "logout", "()V");
			// Virtual call for the exact type. A subclass calls ThresholdClass's logout
			// non-virtually, so a base call from an override reaches the Java code.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_logout);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logout", "()V"));
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for setPermission.
		/// </summary>
		static Delegate cb_setPermission_Lorg_brickred_socialauth_Permission_;
		#pragma warning restore 0169
		/// <summary>
		/// Called through the Register attribute on SetPermission.
		/// </summary>
		static Delegate GetSetPermission_Lorg_brickred_socialauth_Permission_Handler ()
		{
			if (cb_setPermission_Lorg_brickred_socialauth_Permission_ == null)
				cb_setPermission_Lorg_brickred_socialauth_Permission_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPermission_Lorg_brickred_socialauth_Permission_);
			return cb_setPermission_Lorg_brickred_socialauth_Permission_;
		}

		/// <summary>
		/// Java-to-managed path. The Permission argument is wrapped without taking ownership and
		/// passed to the managed method.
		/// </summary>
		static void n_SetPermission_Lorg_brickred_socialauth_Permission_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.GitHubImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GitHubImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Permission p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Permission> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPermission (p0);
		}

		/// <summary>
		/// Method ID for setPermission, filled on first call.
		/// </summary>
		static IntPtr id_setPermission_Lorg_brickred_socialauth_Permission_;
		// This method or property is an explicit interface member implementation or an interface member override.
		//
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GitHubImpl']/method[@name='setPermission' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.Permission']]"
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.provider']/interface[@name='IProvider']/method[@name='setPermission' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.Permission']]"
		[Register ("setPermission", "(Lorg/brickred/socialauth/Permission;)V", "GetSetPermission_Lorg_brickred_socialauth_Permission_Handler")]
		public override unsafe void SetPermission (global::SocialAuth.Permission p0)
		{
			// Resolved once against class_ref.
			if (id_setPermission_Lorg_brickred_socialauth_Permission_ == IntPtr.Zero)
				id_setPermission_Lorg_brickred_socialauth_Permission_ = JNIEnv.GetMethodID (class_ref, "setPermission", "(Lorg/brickred/socialauth/Permission;)V");
			// One stack slot. The JValue made from the Permission wrapper carries its existing
			// handle, so no local reference is created here and nothing needs releasing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as the other void wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPermission_Lorg_brickred_socialauth_Permission_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPermission", "(Lorg/brickred/socialauth/Permission;)V"), __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for updateStatus.
		/// </summary>
		static Delegate cb_updateStatus_Ljava_lang_String_;
		#pragma warning restore 0169
		/// <summary>
		/// Named in the Register attribute on UpdateStatus.
		/// </summary>
		static Delegate GetUpdateStatus_Ljava_lang_String_Handler ()
		{
			if (cb_updateStatus_Ljava_lang_String_ == null)
				cb_updateStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateStatus_Ljava_lang_String_);
			return cb_updateStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. It reads the string argument, calls the managed method and returns
		/// its Response as a local reference.
		/// </summary>
		static IntPtr n_UpdateStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.GitHubImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GitHubImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateStatus (p0));
		}

		/// <summary>
		/// Method ID for updateStatus, filled on first call.
		/// </summary>
		static IntPtr id_updateStatus_Ljava_lang_String_;
		// This method or property is an explicit interface member implementation or an interface member override.
		//
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GitHubImpl']/method[@name='updateStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.provider']/interface[@name='IProvider']/method[@name='updateStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetUpdateStatus_Ljava_lang_String_Handler")]
		public override unsafe global::SocialAuth.Util.Response UpdateStatus (string p0)
		{
			// Resolved once against class_ref.
			if (id_updateStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_updateStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// Local Java string for the status text. It is created before the try so the finally
			// can always release it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned Response reference is wrapped and its local reference released by
				// GetObject through TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod (Handle, id_updateStatus_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for uploadImage.
		/// </summary>
		static Delegate cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		#pragma warning restore 0169
		/// <summary>
		/// Called through the Register attribute on UploadImage. Five IntPtr inputs: env, this and
		/// three arguments.
		/// </summary>
		static Delegate GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Java-to-managed path for uploadImage. It converts two strings and a Java InputStream,
		/// then calls the managed method.
		/// </summary>
		static IntPtr n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::SocialAuth.Provider.GitHubImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GitHubImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// InputStreamInvoker presents the Java InputStream as a System.IO.Stream, so managed
			// code reads from the caller's Java stream.
			System.IO.Stream p2 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UploadImage (p0, p1, p2));
		}

		/// <summary>
		/// Method ID for uploadImage, filled on first call.
		/// </summary>
		static IntPtr id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		// This method or property is an explicit interface member implementation or an interface member override.
		//
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GitHubImpl']/method[@name='uploadImage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.io.InputStream']]"
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.brickred.socialauth.provider']/interface[@name='IProvider']/method[@name='uploadImage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.io.InputStream']]"
		[Register ("uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;", "GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public override unsafe global::SocialAuth.Util.Response UploadImage (string p0, string p1, global::System.IO.Stream p2)
		{
			// Resolved once against class_ref.
			if (id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
				id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;");
			// Three local references are made in signature order before the try and all are
			// released in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// InputStreamAdapter exposes the managed Stream to Java as a java.io.InputStream. The
			// Java method reads its data through that adapter during the call.
			IntPtr native_p2 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p2);
			try {
				// Three slots in signature order: two strings, then the stream.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// Same dispatch rule. The Response result is wrapped with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod (Handle, id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases this method's references to the two strings and the stream adapter
				// after the call, whether it returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for verifyResponse.
		/// </summary>
		static Delegate cb_verifyResponse_Ljava_util_Map_;
		#pragma warning restore 0169
		/// <summary>
		/// Named in the Register attribute on VerifyResponse.
		/// </summary>
		static Delegate GetVerifyResponse_Ljava_util_Map_Handler ()
		{
			if (cb_verifyResponse_Ljava_util_Map_ == null)
				cb_verifyResponse_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_VerifyResponse_Ljava_util_Map_);
			return cb_verifyResponse_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed path. It wraps the incoming Map without taking ownership, calls the
		/// managed method, and returns the Profile as a local reference.
		/// </summary>
		static IntPtr n_VerifyResponse_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.GitHubImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GitHubImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VerifyResponse (p0));
		}

		/// <summary>
		/// Method ID for verifyResponse, filled on first call.
		/// </summary>
		static IntPtr id_verifyResponse_Ljava_util_Map_;
		[Register ("verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;", "GetVerifyResponse_Ljava_util_Map_Handler")]
		public override unsafe global::SocialAuth.Profile VerifyResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// Resolved once against class_ref.
			if (id_verifyResponse_Ljava_util_Map_ == IntPtr.Zero)
				id_verifyResponse_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;");
			// The managed dictionary becomes a java.util.Map local reference for the Java call,
			// released in the finally.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The Profile result is wrapped with TransferLocalRef. Dispatch follows the
				// exact-type versus subclass rule.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallObjectMethod (Handle, id_verifyResponse_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Map reference this method created, even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
