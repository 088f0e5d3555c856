/*
 * Wraps a Java OAuth 2 provider class so C# code can construct it, call its members and override
 * them from a subclass. Each outgoing member resolves a cached JNI method ID, turns its C#
 * arguments into JNI references, calls into Java and wraps the returned reference as a C# object.
 * The call is virtual when the instance is exactly this type, and non-virtual when it is a C#
 * subclass, so that a subclass calling the base member reaches the Java body instead of its own
 * override. Each cb_ delegate, handler and n_ method forms the path back in: Java calls the n_
 * method, which finds the C# wrapper for the Java object and runs the C# member on it. All method
 * IDs, delegates and the class handle live in static fields and are filled lazily on first use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace SocialAuth.Provider {
	/// <summary>
	/// DoNotGenerateAcw = true tells the Android runtime that the Java class already exists, so no
	/// Java wrapper class is produced for this type; the Register name ties the C# type to that
	/// Java class for lookups in both directions.
	/// </summary>
	[global::Android.Runtime.Register ("org/brickred/socialauth/provider/GenericOAuth2Provider", DoNotGenerateAcw = true)]
	public class GenericOAuth2Provider : global::SocialAuth.AbstractProvider, global::Java.IO.ISerializable, global::SocialAuth.IAuthProvider {
		/// <summary>
		/// Holds the Java class reference once class_ref has looked it up; `new` hides the base
		/// field so this type resolves its own Java class rather than the base's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass takes java_class_handle by ref, so the first read looks up the class and
		/// stores it, and later reads reuse the stored handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/provider/GenericOAuth2Provider", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base class compares against this value to decide on non-virtual dispatch; returning
		/// this class's reference makes non-virtual calls land on this Java class's method bodies.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member below compares GetType() to this; only an exact match allows a plain
		/// virtual call into Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GenericOAuth2Provider); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, for example
		/// one returned from a Java method; transfer says whether the wrapper takes over the given
		/// reference or has to copy it.
		/// </summary>
		protected GenericOAuth2Provider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the one-argument Java constructor; it stays IntPtr.Zero until the first
		/// direct construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GenericOAuth2Provider']/constructor[@name='GenericOAuth2Provider' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.OAuthConfig']]"
		[Register (".ctor", "(Lorg/brickred/socialauth/util/OAuthConfig;)V", "")]
		public unsafe GenericOAuth2Provider (global::SocialAuth.Util.OAuthConfig p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object is already bound to this wrapper, for
			// example when Java created it and the runtime is now building the C# side, so no
			// second Java object may be made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/brickred/socialauth/util/OAuthConfig;)V";
			// One JValue slot for the single constructor argument; JValue(p0) passes the Java
			// reference held by the config wrapper.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A C# subclass needs a Java object of its own registered Java type, not of this
			// class, so construction goes by GetType(); for a subclass named MyProvider the
			// runtime finds MyProvider's Java peer and calls its constructor with the same
			// signature.
			if (GetType () != typeof (GenericOAuth2Provider)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// The handle has to be set before FinishCreateInstance runs the Java constructor,
				// so that any callbacks the constructor makes into C# find this wrapper already
				// bound.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}
			// Checked on every construction but looked up only once; the ID then stays valid for
			// as long as the class reference does.
			if (id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_ == IntPtr.Zero)
				id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/util/OAuthConfig;)V");
			// TransferLocalRef hands the local reference from StartCreateInstance over to the
			// wrapper, which keeps its own reference to the Java object and releases the local
			// one.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_, __args),
					JniHandleOwnership.TransferLocalRef);

			// Second half of the two-step creation: the object is allocated first, and only now
			// runs the Java constructor with the config argument.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_, __args);
		}

		/// <summary>
		/// Delegate that Java reaches when getAccessGrant is called on an instance whose C# type
		/// overrides AccessGrant; it is created on the first request and then reused.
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
		/// Entry point from Java: native__this is the Java object the call came in on, and the
		/// result must be a local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetAccessGrant (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame; the wrapper
			// found or made here must not release it.
			global::SocialAuth.Provider.GenericOAuth2Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth2Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property through C# virtual dispatch, so a subclass override runs, and
			// returns a new local reference to the grant's Java object.
			return JNIEnv.ToLocalJniHandle (__this.AccessGrant);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// 0649 is disabled because the field is assigned only inside the handler method, which is
		/// itself reached only by name.
		/// </summary>
		static Delegate cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
#pragma warning restore 0649
#pragma warning disable 0169
		static Delegate GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			if (cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		}

		/// <summary>
		/// Setter entry point from Java: both the instance and the argument stay owned by the Java
		/// caller, so neither wrapper takes over its reference.
		/// </summary>
		static void n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.GenericOAuth2Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth2Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.AccessGrant p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the C# property sends the value to any subclass override, which
			// can call base to reach the Java setter.
			__this.AccessGrant = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter keep separate method IDs, since they are separate Java methods with
		/// different signatures.
		/// </summary>
		static IntPtr id_getAccessGrant;
		static IntPtr id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		/// <summary>
		/// The getter and setter each carry their own Register attribute, which names the handler
		/// that Java uses to reach a C# override of that accessor.
		/// </summary>
		public override unsafe global::SocialAuth.Util.AccessGrant AccessGrant {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GenericOAuth2Provider']/method[@name='getAccessGrant' and count(parameter)=0]"
			[Register ("getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;", "GetGetAccessGrantHandler")]
			get {
				if (id_getAccessGrant == IntPtr.Zero)
					id_getAccessGrant = JNIEnv.GetMethodID (class_ref, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;");
				// Exact type: a plain virtual call, which Java sends to the most derived Java
				// override. Subclass: a non-virtual call on ThresholdClass, because a virtual call
				// would go back into the C# override and loop; that path looks up the method ID on
				// each call instead of caching it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod (Handle, id_getAccessGrant), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GenericOAuth2Provider']/method[@name='setAccessGrant' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.AccessGrant']]"
			[Register ("setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V", "GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
			set {
				// Same lazy lookup as the getter, but for the void setter signature taking the
				// grant object.
				if (id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
					id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V");
				// A single argument slot; JValue(value) carries the grant wrapper's Java handle,
				// and since no local reference is made here, nothing is freed afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegate for getContactList, built and cached the same way as the other cb_
		/// fields.
		/// </summary>
		static Delegate cb_getContactList;
#pragma warning disable 0169
		static Delegate GetGetContactListHandler ()
		{
			if (cb_getContactList == null)
				cb_getContactList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContactList);
			return cb_getContactList;
		}

		static IntPtr n_GetContactList (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.GenericOAuth2Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth2Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the C# list from the override into a Java list
			// reference that Java can read as java.util.List.
			return global::Android.Runtime.JavaList<global::SocialAuth.Contact>.ToLocalJniHandle (__this.ContactList);
		}
#pragma warning restore 0169

		static IntPtr id_getContactList;
		/// <summary>
		/// Java declares a raw java.util.List; the C# side sees it as IList of Contact through a
		/// JavaList wrapper over the Java list.
		/// </summary>
		public override global::System.Collections.Generic.IList<global::SocialAuth.Contact> ContactList {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GenericOAuth2Provider']/method[@name='getContactList' and count(parameter)=0]"
			[Register ("getContactList", "()Ljava/util/List;", "GetGetContactListHandler")]
			get {
				if (id_getContactList == IntPtr.Zero)
					id_getContactList = JNIEnv.GetMethodID (class_ref, "getContactList", "()Ljava/util/List;");
				// FromJniHandle with TransferLocalRef lets the JavaList wrapper take over the
				// returned local reference, so nothing further is released here.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::SocialAuth.Contact>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getContactList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::SocialAuth.Contact>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContactList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for the protected getOauthStrategy accessor; it follows the same lazy
		/// caching as the other handlers.
		/// </summary>
		static Delegate cb_getOauthStrategy;
#pragma warning disable 0169
		static Delegate GetGetOauthStrategyHandler ()
		{
			if (cb_getOauthStrategy == null)
				cb_getOauthStrategy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOauthStrategy);
			return cb_getOauthStrategy;
		}

		static IntPtr n_GetOauthStrategy (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.GenericOAuth2Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth2Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The strategy object is turned into a new local reference for Java through its
			// interface wrapper.
			return JNIEnv.ToLocalJniHandle (__this.OauthStrategy);
		}
#pragma warning restore 0169

		static IntPtr id_getOauthStrategy;
		/// <summary>
		/// Protected, so only subclasses reach it; the result is typed as the strategy base
		/// interface and wrapped through GetObject of that interface.
		/// </summary>
		protected override global::SocialAuth.OauthStrategy.IOAuthStrategyBase OauthStrategy {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GenericOAuth2Provider']/method[@name='getOauthStrategy' and count(parameter)=0]"
			[Register ("getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;", "GetGetOauthStrategyHandler")]
			get {
				if (id_getOauthStrategy == IntPtr.Zero)
					id_getOauthStrategy = JNIEnv.GetMethodID (class_ref, "getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;");
				// Same split as the other members; the returned local reference is taken over by
				// the interface wrapper that GetObject returns.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.IOAuthStrategyBase> (JNIEnv.CallObjectMethod (Handle, id_getOauthStrategy), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.IOAuthStrategyBase> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for the protected getPluginsList accessor.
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
			global::SocialAuth.Provider.GenericOAuth2Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth2Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the override's list of strings into a Java list reference returned to the Java
			// caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.PluginsList);
		}
#pragma warning restore 0169

		static IntPtr id_getPluginsList;
		/// <summary>
		/// The Java return type is a raw java.util.List, read here as a list of C# strings through
		/// JavaList of string.
		/// </summary>
		protected override global::System.Collections.Generic.IList<string> PluginsList {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GenericOAuth2Provider']/method[@name='getPluginsList' and count(parameter)=0]"
			[Register ("getPluginsList", "()Ljava/util/List;", "GetGetPluginsListHandler")]
			get {
				if (id_getPluginsList == IntPtr.Zero)
					id_getPluginsList = JNIEnv.GetMethodID (class_ref, "getPluginsList", "()Ljava/util/List;");
				// The list wrapper owns the returned reference; a non-virtual call is used only
				// when this instance is a C# subclass.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPluginsList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPluginsList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getProviderId.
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
			global::SocialAuth.Provider.GenericOAuth2Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth2Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Strings are not wrapped objects, so the C# string is copied into a new Java string,
			// and its local reference goes back to Java.
			return JNIEnv.NewString (__this.ProviderId);
		}
#pragma warning restore 0169

		static IntPtr id_getProviderId;
		/// <summary>
		/// The Java string result is copied into a C# string; no wrapper object is kept.
		/// </summary>
		public override string ProviderId {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GenericOAuth2Provider']/method[@name='getProviderId' and count(parameter)=0]"
			[Register ("getProviderId", "()Ljava/lang/String;", "GetGetProviderIdHandler")]
			get {
				if (id_getProviderId == IntPtr.Zero)
					id_getProviderId = JNIEnv.GetMethodID (class_ref, "getProviderId", "()Ljava/lang/String;");
				// GetString with TransferLocalRef reads the characters and frees the local
				// reference that the call returned.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getProviderId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProviderId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getUserProfile.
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
			global::SocialAuth.Provider.GenericOAuth2Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth2Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The profile that the override returns goes back to Java as a new local reference to
			// its Java object.
			return JNIEnv.ToLocalJniHandle (__this.UserProfile);
		}
#pragma warning restore 0169

		static IntPtr id_getUserProfile;
		/// <summary>
		/// Returns the profile wrapper for the Java object that getUserProfile gives back.
		/// </summary>
		public override global::SocialAuth.Profile UserProfile {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GenericOAuth2Provider']/method[@name='getUserProfile' and count(parameter)=0]"
			[Register ("getUserProfile", "()Lorg/brickred/socialauth/Profile;", "GetGetUserProfileHandler")]
			get {
				if (id_getUserProfile == IntPtr.Zero)
					id_getUserProfile = JNIEnv.GetMethodID (class_ref, "getUserProfile", "()Lorg/brickred/socialauth/Profile;");
				// Same dispatch choice as the other members; GetObject takes over the returned
				// local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallObjectMethod (Handle, id_getUserProfile), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserProfile", "()Lorg/brickred/socialauth/Profile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for the five-argument api method; the Func has seven IntPtr inputs
		/// (env, this and five arguments) and one IntPtr result.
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
		/// Each Java argument is converted to its C# form before the override runs; none of these
		/// conversions take over the caller's references.
		/// </summary>
		static IntPtr n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::SocialAuth.Provider.GenericOAuth2Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth2Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The two Java maps are wrapped as string-to-string dictionaries that read and write
			// the Java map, not copies of it.
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p3 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// The Response from the override is handed back as a local reference for the Java
			// caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Api (p0, p1, p2, p3, p4));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for api, whose JNI signature lists three strings and two maps in the order
		/// String, String, Map, Map, String.
		/// </summary>
		static IntPtr id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GenericOAuth2Provider']/method[@name='api' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map<java.lang.String, java.lang.String>'] and parameter[4][@type='java.util.Map<java.lang.String, java.lang.String>'] and parameter[5][@type='java.lang.String']]"
		[Register ("api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler")]
		public override unsafe global::SocialAuth.Util.Response Api (string p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::System.Collections.Generic.IDictionary<string, string> p3, string p4)
		{
			if (id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// Every argument is turned into a fresh local reference before the call; each one is
			// freed in the finally block once the call has returned.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// JavaDictionary.ToLocalJniHandle hands a C# dictionary to Java as a java.util.Map
			// reference.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Five slots in declaration order, index 0 for p0 through index 4 for p4; they
				// have to match the JNI signature position by position.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				// Response wrappers take over the returned local reference; the subclass branch
				// looks up the api method on ThresholdClass on each call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod (Handle, id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block frees the five argument references even when the Java call
				// throws, so repeated calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Callback delegate for getLoginRedirectURL.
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
			global::SocialAuth.Provider.GenericOAuth2Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth2Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The string returned from the override is copied into a new Java string for the
			// caller.
			IntPtr __ret = JNIEnv.NewString (__this.GetLoginRedirectURL (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLoginRedirectURL, which takes one string and returns a string.
		/// </summary>
		static IntPtr id_getLoginRedirectURL_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GenericOAuth2Provider']/method[@name='getLoginRedirectURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLoginRedirectURL_Ljava_lang_String_Handler")]
		public override unsafe string GetLoginRedirectURL (string p0)
		{
			if (id_getLoginRedirectURL_Ljava_lang_String_ == IntPtr.Zero)
				id_getLoginRedirectURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;");
			// p0 becomes a local Java string reference that lives only for the duration of the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned Java string is read into C# and its reference freed, so only
				// native_p0 remains to clean up.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLoginRedirectURL_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string whether the call returned normally or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for logout, which takes no arguments and returns nothing, hence Action
		/// of two IntPtr values.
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
		/// Runs the C# Logout on the wrapper for the calling Java object; there is no result to
		/// convert.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.GenericOAuth2Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth2Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Logout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the no-argument void logout.
		/// </summary>
		static IntPtr id_logout;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GenericOAuth2Provider']/method[@name='logout' and count(parameter)=0]"
		[Register ("logout", "()V", "GetLogoutHandler")]
		public override void Logout ()
		{
			if (id_logout == IntPtr.Zero)
				id_logout = JNIEnv.GetMethodID (class_ref, "logout", "()V");
			// No arguments or results, so only the dispatch choice matters: virtual for this exact
			// type, non-virtual into the Java body for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_logout);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logout", "()V"));
		}

		/// <summary>
		/// Callback delegate for setPermission.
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
			global::SocialAuth.Provider.GenericOAuth2Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth2Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Permission argument is wrapped without taking over the caller's reference.
			global::SocialAuth.Permission p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Permission> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPermission (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPermission, which takes one Permission object.
		/// </summary>
		static IntPtr id_setPermission_Lorg_brickred_socialauth_Permission_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GenericOAuth2Provider']/method[@name='setPermission' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.Permission']]"
		[Register ("setPermission", "(Lorg/brickred/socialauth/Permission;)V", "GetSetPermission_Lorg_brickred_socialauth_Permission_Handler")]
		public override unsafe void SetPermission (global::SocialAuth.Permission p0)
		{
			if (id_setPermission_Lorg_brickred_socialauth_Permission_ == IntPtr.Zero)
				id_setPermission_Lorg_brickred_socialauth_Permission_ = JNIEnv.GetMethodID (class_ref, "setPermission", "(Lorg/brickred/socialauth/Permission;)V");
			// The Permission wrapper's handle is passed directly, so no new local reference is
			// made and none is freed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Both branches return nothing; any Java exception surfaces through the JNIEnv call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPermission_Lorg_brickred_socialauth_Permission_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPermission", "(Lorg/brickred/socialauth/Permission;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for updateStatus.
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
			global::SocialAuth.Provider.GenericOAuth2Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth2Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Response from the override goes back to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UpdateStatus (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateStatus, which takes one string and returns a Response.
		/// </summary>
		static IntPtr id_updateStatus_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GenericOAuth2Provider']/method[@name='updateStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetUpdateStatus_Ljava_lang_String_Handler")]
		public override unsafe global::SocialAuth.Util.Response UpdateStatus (string p0)
		{
			if (id_updateStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_updateStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// The status text is copied into a Java string for the call and freed in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod (Handle, id_updateStatus_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releasing the reference here keeps the local reference count flat over many
				// status updates.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for uploadImage; the Func carries env, this, three arguments and one
		/// result.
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
			global::SocialAuth.Provider.GenericOAuth2Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth2Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// InputStreamInvoker presents the Java InputStream as a .NET Stream, so the C#
			// override can read it with normal Stream calls.
			global::System.IO.Stream p2 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UploadImage (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for uploadImage, with arguments string, string, InputStream.
		/// </summary>
		static IntPtr id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GenericOAuth2Provider']/method[@name='uploadImage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.io.InputStream']]"
		[Register ("uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;", "GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public override unsafe global::SocialAuth.Util.Response UploadImage (string p0, string p1, global::System.IO.Stream p2)
		{
			if (id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
				id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// InputStreamAdapter goes the other way, presenting the C# Stream to Java as an
			// InputStream that reads from it.
			IntPtr native_p2 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// Three slots in order p0, p1, p2; the adapter reference sits at index 2 to match
				// the InputStream position in the signature.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod (Handle, id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three local references are freed after the call, including the adapter's
				// reference.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Callback delegate for verifyResponse.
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
			global::SocialAuth.Provider.GenericOAuth2Provider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.GenericOAuth2Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java map is wrapped as a string dictionary and passed to the C#
			// override.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.VerifyResponse (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for verifyResponse, which takes a map and returns a Profile.
		/// </summary>
		static IntPtr id_verifyResponse_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='GenericOAuth2Provider']/method[@name='verifyResponse' and count(parameter)=1 and parameter[1][@type='java.util.Map<java.lang.String, java.lang.String>']]"
		[Register ("verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;", "GetVerifyResponse_Ljava_util_Map_Handler")]
		public override unsafe global::SocialAuth.Profile VerifyResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_verifyResponse_Ljava_util_Map_ == IntPtr.Zero)
				id_verifyResponse_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;");
			// The C# dictionary is handed over as a Java Map reference that lives until the
			// finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallObjectMethod (Handle, id_verifyResponse_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the map reference after verifyResponse returns or throws; the returned
				// Profile was already taken over by its wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
