/*
 * Makes a Java social-login provider class usable from managed Android code by forwarding each of
 * its properties and methods across JNI. Each member works in both directions. A managed call
 * looks up a JNI method ID once, caches it, and invokes the Java method. A static n_ callback,
 * reached through a cached delegate whose factory is named in the Register attribute, lets Java
 * call back into a managed override. The ID and delegate fields are static, so all instances share
 * them. Each call chooses virtual or nonvirtual dispatch by comparing the runtime type with
 * ThresholdType, and Java local references made for arguments are released in finally blocks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace SocialAuth.Provider
{
	/// <summary>
	/// DoNotGenerateAcw=true means the Java class already exists under this name, so the managed
	/// type binds to it instead of producing its own Java wrapper class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/brickred/socialauth/provider/InstagramImpl", DoNotGenerateAcw=true)]
	public class InstagramImpl : global::SocialAuth.AbstractProvider {

		/// <summary>
		/// The Register attribute ties this constant to the Java static field of the same meaning,
		/// so both sides use the same provider key.
		/// </summary>
		[Register ("CLASSID")]
		public const string Classid = "instagram";

		/// <summary>
		/// Holds the JNI class handle once it has been found. It starts as zero and is shared by
		/// every instance, since it is static.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass receives the cache field by ref. After the first lookup it fills the field,
		/// and later reads reuse the stored handle instead of searching the class loader again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/provider/InstagramImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class used for nonvirtual calls when a managed subclass is running. Here it is the
		/// same Java class as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every forwarding member. Only an exact InstagramImpl instance
		/// uses ordinary virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (InstagramImpl); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one. The transfer flag
		/// says whether this wrapper takes over the incoming reference or leaves it with the
		/// caller.
		/// </summary>
		protected InstagramImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the JNI ID of the one-argument Java constructor. It is looked up only on the
		/// exact-type path, on first use.
		/// </summary>
		static IntPtr id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='InstagramImpl']/constructor[@name='InstagramImpl' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.OAuthConfig']]"
		[Register (".ctor", "(Lorg/brickred/socialauth/util/OAuthConfig;)V", "")]
		public unsafe InstagramImpl (global::SocialAuth.Util.OAuthConfig p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer was already attached while the base constructor
			// ran, for example when Java created the object and activated this managed peer.
			// Creating a second Java object here would orphan that peer.
			if (Handle != IntPtr.Zero)
				return;
			
			// The one JNI argument lives in stack memory for the length of the call. No heap
			// allocation or pinning is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object must be an instance of that subclass's own
			// Java wrapper class, not the plain Java class. So creation goes through the runtime
			// type, and the constructor ID is resolved against that class.
			if (GetType () != typeof (InstagramImpl)) {
				// Creation is split into start and finish. The handle is set on this wrapper
				// before the Java constructor body runs, so any virtual method that the Java
				// constructor calls back into can find this managed peer.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/brickred/socialauth/util/OAuthConfig;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the OAuthConfig argument on the object that was
				// already allocated and attached above.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/brickred/socialauth/util/OAuthConfig;)V", __args);
				return;
			}

			// The exact-type path reuses the cached constructor ID. Only the first construction
			// pays for the lookup.
			if (id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_ == IntPtr.Zero)
				id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/util/OAuthConfig;)V");
			// TransferLocalRef makes the wrapper take ownership of the new local reference, so the
			// caller must not delete it.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Completes construction of the plain Java class with the same argument array used to
			// allocate it.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_, __args);
		}

		/// <summary>
		/// Each cb_ field caches the delegate that Java invokes for one member. It stays null until
		/// the runtime first asks the matching Get...Handler method for it.
		/// </summary>
		static Delegate cb_getAccessGrant;
		static Delegate cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
#pragma warning disable 0169
		/// <summary>
		/// This method is named as the third argument of the Register attribute on the getter. The
		/// runtime calls it when it binds the Java native method for a managed subclass, so the
		/// delegate is built once and reused.
		/// </summary>
		static Delegate GetGetAccessGrantHandler ()
		{
			if (cb_getAccessGrant == null)
				cb_getAccessGrant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessGrant);
			return cb_getAccessGrant;
		}

		/// <summary>
		/// Entry point when Java calls getAccessGrant on an object whose managed type overrides the
		/// property. It runs the managed getter and returns the result as a JNI handle.
		/// </summary>
		static IntPtr n_GetAccessGrant (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI call frame. The
			// wrapper must not take it over or delete it.
			global::SocialAuth.Provider.InstagramImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.InstagramImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new local reference. JNI hands that reference
			// back to the Java caller as the return value.
			return JNIEnv.ToLocalJniHandle (__this.AccessGrant);
		}

		/// <summary>
		/// Delegate factory for the setter half of the property. It is registered separately
		/// because Java sees getter and setter as two distinct methods.
		/// </summary>
		static Delegate GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			if (cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		}

		/// <summary>
		/// Java-to-managed setter path. Both incoming handles are borrowed from the JNI frame, so
		/// neither is transferred.
		/// </summary>
		static void n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.InstagramImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.InstagramImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the Java AccessGrant handle into its managed wrapper, reusing an existing peer
			// if there is one. Ownership of the handle stays with Java.
			global::SocialAuth.Util.AccessGrant p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the managed setter. On a subclass this may be an override that in turn calls
			// base and reaches Java through the nonvirtual path below.
			__this.AccessGrant = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter have separate cached method IDs. Zero means the ID has not been
		/// looked up yet.
		/// </summary>
		static IntPtr id_getAccessGrant;
		static IntPtr id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		/// <summary>
		/// Both accessors forward to the Java getAccessGrant and setAccessGrant methods. The
		/// returned object wraps a fresh local reference that the wrapper takes ownership of.
		/// </summary>
		public override unsafe global::SocialAuth.Util.AccessGrant AccessGrant {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='InstagramImpl']/method[@name='getAccessGrant' and count(parameter)=0]"
			[Register ("getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;", "GetGetAccessGrantHandler")]
			get {
				// The ID is resolved against class_ref, not the runtime class. This is valid
				// because subclasses inherit the method, and it keeps the cache correct for every
				// type.
				if (id_getAccessGrant == IntPtr.Zero)
					id_getAccessGrant = JNIEnv.GetMethodID (class_ref, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;");
				// On an exact instance a virtual call is enough. On a managed subclass, a virtual
				// Java call would dispatch to the subclass's registered native method, run the
				// managed override, and loop forever if that override calls base. The nonvirtual
				// call on ThresholdClass goes straight to the Java implementation.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod  (Handle, id_getAccessGrant), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='InstagramImpl']/method[@name='setAccessGrant' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.AccessGrant']]"
			[Register ("setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V", "GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
			set {
				// Setter ID caching follows the same rule as the getter: it is looked up once,
				// against class_ref.
				if (id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
					id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V");
				// The argument is wrapped directly from the managed peer. No temporary local
				// reference is created, so none has to be deleted afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The same virtual-or-nonvirtual choice as the getter. This prevents a managed
				// override of the setter from re-entering itself through Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V"), __args);
			}
		}

		/// <summary>
		/// Caches the callback delegate through which Java reaches a managed override of
		/// getContactList.
		/// </summary>
		static Delegate cb_getContactList;
#pragma warning disable 0169
		static Delegate GetGetContactListHandler ()
		{
			if (cb_getContactList == null)
				cb_getContactList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContactList);
			return cb_getContactList;
		}

		/// <summary>
		/// Java-to-managed path for the contact list. The managed IList result is turned into a
		/// Java list before it is returned.
		/// </summary>
		static IntPtr n_GetContactList (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.InstagramImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.InstagramImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList turns the managed list into a java.util.List local reference. For example,
			// a managed list of three Contact wrappers becomes a Java list holding those three
			// Java objects.
			return JavaList<global::SocialAuth.Contact>.ToLocalJniHandle (__this.ContactList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID for getContactList. It stays zero until the getter's first call.
		/// </summary>
		static IntPtr id_getContactList;
		/// <summary>
		/// Returns a JavaList that wraps the Java list result. TransferLocalRef makes the wrapper
		/// own the returned reference.
		/// </summary>
		public override global::System.Collections.Generic.IList<global::SocialAuth.Contact> ContactList {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='InstagramImpl']/method[@name='getContactList' and count(parameter)=0]"
			[Register ("getContactList", "()Ljava/util/List;", "GetGetContactListHandler")]
			get {
				if (id_getContactList == IntPtr.Zero)
					id_getContactList = JNIEnv.GetMethodID (class_ref, "getContactList", "()Ljava/util/List;");
				// The dispatch choice decides whether a managed subclass reaches the Java
				// implementation directly or through virtual lookup.
				if (GetType () == ThresholdType)
					return JavaList<global::SocialAuth.Contact>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getContactList), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::SocialAuth.Contact>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContactList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the callback delegate for getOauthStrategy. The property is protected, but Java
		/// can still call it on a managed subclass.
		/// </summary>
		static Delegate cb_getOauthStrategy;
#pragma warning disable 0169
		static Delegate GetGetOauthStrategyHandler ()
		{
			if (cb_getOauthStrategy == null)
				cb_getOauthStrategy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOauthStrategy);
			return cb_getOauthStrategy;
		}

		/// <summary>
		/// Returns the managed strategy object to Java as a new local reference, for whichever
		/// subclass override is in effect.
		/// </summary>
		static IntPtr n_GetOauthStrategy (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.InstagramImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.InstagramImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OauthStrategy);
		}
#pragma warning restore 0169

		static IntPtr id_getOauthStrategy;
		/// <summary>
		/// The Java return type is wrapped through the IOAuthStrategyBase interface. GetObject
		/// therefore returns an interface wrapper rather than a concrete class.
		/// </summary>
		protected override global::SocialAuth.OauthStrategy.IOAuthStrategyBase OauthStrategy {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='InstagramImpl']/method[@name='getOauthStrategy' and count(parameter)=0]"
			[Register ("getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;", "GetGetOauthStrategyHandler")]
			get {
				if (id_getOauthStrategy == IntPtr.Zero)
					id_getOauthStrategy = JNIEnv.GetMethodID (class_ref, "getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.IOAuthStrategyBase> (JNIEnv.CallObjectMethod  (Handle, id_getOauthStrategy), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.IOAuthStrategyBase> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the callback delegate for getPluginsList, a protected list of strings.
		/// </summary>
		static Delegate cb_getPluginsList;
#pragma warning disable 0169
		static Delegate GetGetPluginsListHandler ()
		{
			if (cb_getPluginsList == null)
				cb_getPluginsList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPluginsList);
			return cb_getPluginsList;
		}

		static IntPtr n_GetPluginsList (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.InstagramImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.InstagramImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.PluginsList);
		}
#pragma warning restore 0169

		static IntPtr id_getPluginsList;
		/// <summary>
		/// Each Java String element of the returned list is exposed as a managed string through the
		/// JavaList wrapper.
		/// </summary>
		protected override global::System.Collections.Generic.IList<string> PluginsList {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='InstagramImpl']/method[@name='getPluginsList' and count(parameter)=0]"
			[Register ("getPluginsList", "()Ljava/util/List;", "GetGetPluginsListHandler")]
			get {
				if (id_getPluginsList == IntPtr.Zero)
					id_getPluginsList = JNIEnv.GetMethodID (class_ref, "getPluginsList", "()Ljava/util/List;");
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPluginsList), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPluginsList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the callback delegate for getProviderId.
		/// </summary>
		static Delegate cb_getProviderId;
#pragma warning disable 0169
		static Delegate GetGetProviderIdHandler ()
		{
			if (cb_getProviderId == null)
				cb_getProviderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProviderId);
			return cb_getProviderId;
		}

		static IntPtr n_GetProviderId (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.InstagramImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.InstagramImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string into a new Java String local reference, which
			// becomes the return value on the Java side.
			return JNIEnv.NewString (__this.ProviderId);
		}
#pragma warning restore 0169

		static IntPtr id_getProviderId;
		/// <summary>
		/// Forwards to Java getProviderId. The managed string is copied out of the Java String, and
		/// the local reference is then released because of TransferLocalRef.
		/// </summary>
		public override unsafe string ProviderId {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='InstagramImpl']/method[@name='getProviderId' and count(parameter)=0]"
			[Register ("getProviderId", "()Ljava/lang/String;", "GetGetProviderIdHandler")]
			get {
				if (id_getProviderId == IntPtr.Zero)
					id_getProviderId = JNIEnv.GetMethodID (class_ref, "getProviderId", "()Ljava/lang/String;");
				// Same dispatch rule as the other members. GetString does the conversion and frees
				// the reference in one step.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProviderId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProviderId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the callback delegate for getUserProfile.
		/// </summary>
		static Delegate cb_getUserProfile;
#pragma warning disable 0169
		static Delegate GetGetUserProfileHandler ()
		{
			if (cb_getUserProfile == null)
				cb_getUserProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserProfile);
			return cb_getUserProfile;
		}

		static IntPtr n_GetUserProfile (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.InstagramImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.InstagramImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserProfile);
		}
#pragma warning restore 0169

		static IntPtr id_getUserProfile;
		/// <summary>
		/// Returns the Java Profile wrapped as a managed object. It owns the local reference
		/// returned by the call.
		/// </summary>
		public override global::SocialAuth.Profile UserProfile {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='InstagramImpl']/method[@name='getUserProfile' and count(parameter)=0]"
			[Register ("getUserProfile", "()Lorg/brickred/socialauth/Profile;", "GetGetUserProfileHandler")]
			get {
				if (id_getUserProfile == IntPtr.Zero)
					id_getUserProfile = JNIEnv.GetMethodID (class_ref, "getUserProfile", "()Lorg/brickred/socialauth/Profile;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallObjectMethod  (Handle, id_getUserProfile), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserProfile", "()Lorg/brickred/socialauth/Profile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the callback delegate for the five-argument api method. Its Func type has seven
		/// IntPtr parameters and an IntPtr return: JNI environment, this, then the five arguments.
		/// </summary>
		static Delegate cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
			return cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for api. Every incoming argument handle is borrowed from the JNI
		/// frame, which is why all the conversions below use DoNotTransfer.
		/// </summary>
		static IntPtr n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::SocialAuth.Provider.InstagramImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.InstagramImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java String arguments are copied into managed strings. The Java references stay
			// valid until the native call returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The two Java maps are wrapped as managed dictionaries of strings. The wrappers refer
			// to the Java maps rather than owning their handles.
			global::System.Collections.Generic.IDictionary<string, string> p2 = JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p3 = JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// Runs the managed api, which may be a subclass override, with the converted arguments
			// in their original order.
			global::SocialAuth.Util.Response __ret = __this.Api (p0, p1, p2, p3, p4);
			// The Response is sent back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID for the five-argument api method. It is keyed by its full signature so
		/// that it does not clash with any overload.
		/// </summary>
		static IntPtr id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		/// <summary>
		/// Forwards to the Java api method. It builds five temporary Java references for the
		/// arguments and returns the Response that the call produces.
		/// </summary>
		[Register ("api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler")]
		public override unsafe global::SocialAuth.Util.Response Api (string p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::System.Collections.Generic.IDictionary<string, string> p3, string p4)
		{
			if (id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// Each argument is converted before the try block. The finally block below deletes all
			// five, including references made for earlier arguments.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Each dictionary is turned into a java.util.Map local reference that lives only for
			// this call.
			IntPtr native_p2 = JavaDictionary<string, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JavaDictionary<string, string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// The try/finally makes sure the temporary argument references are deleted even when
			// the Java call throws. Without it they would build up in the local reference table.
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				global::SocialAuth.Util.Response __ret;
				// Both branches pass the same argument array. Only the dispatch differs, which
				// keeps a managed override from recursing through Java.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				// The Response wrapper has already taken over the returned local reference, so
				// returning it leaves nothing else to free.
				return __ret;
			} finally {
				// These argument references were created by this method and are not owned by the
				// callee. They are deleted in the same order they were created.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Caches the callback delegate for getLoginRedirectURL.
		/// </summary>
		static Delegate cb_getLoginRedirectURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLoginRedirectURL_Ljava_lang_String_Handler ()
		{
			if (cb_getLoginRedirectURL_Ljava_lang_String_ == null)
				cb_getLoginRedirectURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLoginRedirectURL_Ljava_lang_String_);
			return cb_getLoginRedirectURL_Ljava_lang_String_;
		}

		static IntPtr n_GetLoginRedirectURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.InstagramImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.InstagramImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed URL string is copied into a new Java String and returned to Java as a
			// local reference.
			return JNIEnv.NewString (__this.GetLoginRedirectURL (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getLoginRedirectURL_Ljava_lang_String_;
		/// <summary>
		/// Forwards to Java getLoginRedirectURL. It passes the string argument and converts the
		/// Java String result back into a managed string.
		/// </summary>
		[Register ("getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLoginRedirectURL_Ljava_lang_String_Handler")]
		public override unsafe string GetLoginRedirectURL (string p0)
		{
			if (id_getLoginRedirectURL_Ljava_lang_String_ == IntPtr.Zero)
				id_getLoginRedirectURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;");
			// This temporary Java String exists only for the duration of the call. The finally
			// block deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The result is copied into a managed string before the finally block runs, so
			// deleting the argument cannot affect what is returned.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLoginRedirectURL_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the callback delegate for logout. Action is used because the Java method returns
		/// void.
		/// </summary>
		static Delegate cb_logout;
#pragma warning disable 0169
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Logout);
			return cb_logout;
		}

		/// <summary>
		/// Java-to-managed logout path. It only looks up the peer and runs the managed method.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.InstagramImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.InstagramImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Logout ();
		}
#pragma warning restore 0169

		static IntPtr id_logout;
		/// <summary>
		/// Forwards to Java logout. There are no arguments, so no argument array or temporary
		/// references are needed.
		/// </summary>
		[Register ("logout", "()V", "GetLogoutHandler")]
		public override unsafe void Logout ()
		{
			if (id_logout == IntPtr.Zero)
				id_logout = JNIEnv.GetMethodID (class_ref, "logout", "()V");
			// The exact type calls virtually. A managed subclass calls the Java implementation
			// nonvirtually, so a base call from an override does not loop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logout);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logout", "()V"));
		}

		/// <summary>
		/// Caches the callback delegate for setPermission.
		/// </summary>
		static Delegate cb_setPermission_Lorg_brickred_socialauth_Permission_;
#pragma warning disable 0169
		static Delegate GetSetPermission_Lorg_brickred_socialauth_Permission_Handler ()
		{
			if (cb_setPermission_Lorg_brickred_socialauth_Permission_ == null)
				cb_setPermission_Lorg_brickred_socialauth_Permission_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPermission_Lorg_brickred_socialauth_Permission_);
			return cb_setPermission_Lorg_brickred_socialauth_Permission_;
		}

		static void n_SetPermission_Lorg_brickred_socialauth_Permission_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.InstagramImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.InstagramImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java Permission handle without taking ownership, then hands it to
			// the managed method.
			global::SocialAuth.Permission p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Permission> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPermission (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setPermission_Lorg_brickred_socialauth_Permission_;
		/// <summary>
		/// Forwards to Java setPermission. It passes the managed peer's own handle, so no reference
		/// has to be created or deleted.
		/// </summary>
		[Register ("setPermission", "(Lorg/brickred/socialauth/Permission;)V", "GetSetPermission_Lorg_brickred_socialauth_Permission_Handler")]
		public override unsafe void SetPermission (global::SocialAuth.Permission p0)
		{
			if (id_setPermission_Lorg_brickred_socialauth_Permission_ == IntPtr.Zero)
				id_setPermission_Lorg_brickred_socialauth_Permission_ = JNIEnv.GetMethodID (class_ref, "setPermission", "(Lorg/brickred/socialauth/Permission;)V");
			// The argument array holds a single value taken directly from the Permission peer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPermission_Lorg_brickred_socialauth_Permission_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPermission", "(Lorg/brickred/socialauth/Permission;)V"), __args);
		}

		/// <summary>
		/// Caches the callback delegate for updateStatus.
		/// </summary>
		static Delegate cb_updateStatus_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateStatus_Ljava_lang_String_Handler ()
		{
			if (cb_updateStatus_Ljava_lang_String_ == null)
				cb_updateStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateStatus_Ljava_lang_String_);
			return cb_updateStatus_Ljava_lang_String_;
		}

		static IntPtr n_UpdateStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.InstagramImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.InstagramImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the managed UpdateStatus and returns its Response to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.UpdateStatus (p0));
		}
#pragma warning restore 0169

		static IntPtr id_updateStatus_Ljava_lang_String_;
		/// <summary>
		/// Forwards to Java updateStatus. It converts the status text into a temporary Java String
		/// and wraps the returned Response.
		/// </summary>
		[Register ("updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetUpdateStatus_Ljava_lang_String_Handler")]
		public override unsafe global::SocialAuth.Util.Response UpdateStatus (string p0)
		{
			if (id_updateStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_updateStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// The temporary Java String is deleted in the finally block after the call, whatever
			// the outcome.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::SocialAuth.Util.Response __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_updateStatus_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the callback delegate for uploadImage. Its Func type takes two string handles and
		/// one InputStream handle after the environment and this.
		/// </summary>
		static Delegate cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		}

		static IntPtr n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::SocialAuth.Provider.InstagramImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.InstagramImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// InputStreamInvoker presents the borrowed Java InputStream as a managed Stream. The
			// managed method then reads Java data through it.
			global::System.IO.Stream p2 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.Response __ret = __this.UploadImage (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		/// <summary>
		/// Forwards to Java uploadImage. The managed Stream is adapted into a Java InputStream for
		/// the length of the call.
		/// </summary>
		[Register ("uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;", "GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public override unsafe global::SocialAuth.Util.Response UploadImage (string p0, string p1, global::System.IO.Stream p2)
		{
			if (id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
				id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// InputStreamAdapter wraps the managed Stream as a Java InputStream local reference.
			// The Java side then reads from the managed stream.
			IntPtr native_p2 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				global::SocialAuth.Util.Response __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// The stream adapter's local reference is released together with the two string
				// references once the call finishes.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Caches the callback delegate for verifyResponse.
		/// </summary>
		static Delegate cb_verifyResponse_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetVerifyResponse_Ljava_util_Map_Handler ()
		{
			if (cb_verifyResponse_Ljava_util_Map_ == null)
				cb_verifyResponse_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_VerifyResponse_Ljava_util_Map_);
			return cb_verifyResponse_Ljava_util_Map_;
		}

		static IntPtr n_VerifyResponse_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.InstagramImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.InstagramImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java map is wrapped as a managed dictionary without taking over its
			// handle. It is then passed to the managed method.
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VerifyResponse (p0));
		}
#pragma warning restore 0169

		static IntPtr id_verifyResponse_Ljava_util_Map_;
		/// <summary>
		/// Forwards to Java verifyResponse. It turns the dictionary into a temporary Java map and
		/// wraps the returned Profile.
		/// </summary>
		[Register ("verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;", "GetVerifyResponse_Ljava_util_Map_Handler")]
		public override unsafe global::SocialAuth.Profile VerifyResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_verifyResponse_Ljava_util_Map_ == IntPtr.Zero)
				id_verifyResponse_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;");
			// The temporary Java map reference must outlive the call but not this method, so it is
			// created here and deleted in the finally block.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::SocialAuth.Profile __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallObjectMethod  (Handle, id_verifyResponse_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the temporary map reference. The returned Profile wrapper keeps its own
				// reference, which is unaffected.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
