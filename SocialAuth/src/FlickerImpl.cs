/*
 * Wraps the Java provider class FlickerImpl so managed code can use it as a
 * SocialAuth.AbstractProvider, forwarding every member across JNI to the Java object held in
 * Handle. Outgoing calls go through the public and protected members. Each one looks up and caches
 * a Java method ID, converts its arguments to JNI references, calls the Java method, and wraps the
 * returned reference as a managed object. Incoming calls go through the static n_ methods. Java
 * reaches them through the delegates returned by the Get...Handler methods named in each Register
 * attribute, and each one finds the managed peer and calls its member. The class reference, method
 * IDs and delegates live in static fields that are filled on first use and shared by all
 * instances.
 */
using System;using Android.Runtime;using Android.OS;using Android.Content;using Android.Views;using Android.Widget;namespace SocialAuth.Provider{/// <summary>
/// <para>For providing OAuth based Flicker authentication.</para>
/// </summary>
/// <java-name>org/brickred/socialauth/provider/FlickerImpl</java-name>
[global::Android.Runtime.Register ("org/brickred/socialauth/provider/FlickerImpl", DoNotGenerateAcw=true)]
public class FlickerImpl : global::SocialAuth.AbstractProvider {
	/// <summary>
	/// Holds the resolved Java class reference. It is hidden with new because the base class keeps
	/// its own. class_ref passes it by ref, so FindClass only resolves the class while this field
	/// is still zero.
	/// </summary>
	internal new static IntPtr java_class_handle;
	/// <summary>
	/// Every method-ID lookup and every nonvirtual call below goes through this property, so the
	/// Java class is resolved on the first access from any member.
	/// </summary>
	internal new static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("org/brickred/socialauth/provider/FlickerImpl", ref java_class_handle);
		}
	}

	/// <summary>
	/// Together with ThresholdType, this decides how each member dispatches. The Java method is
	/// called virtually only when the runtime type is exactly FlickerImpl; otherwise it is called
	/// nonvirtually against this Java class.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// A managed subclass makes GetType() differ from this type. A virtual call would then reach
	/// the subclass's own Java override, come back through an n_ method into the managed override,
	/// and loop if that override calls the base member. The nonvirtual call avoids this by going
	/// straight to FlickerImpl's Java implementation.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (FlickerImpl); }
	}

	/// <summary>
	/// The runtime uses this constructor to wrap a Java object that already exists. transfer says
	/// whether this wrapper takes over javaReference or only borrows it.
	/// </summary>
	protected FlickerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Cached ID of the Java constructor that takes an OAuthConfig. It is only filled when an
	/// object of exactly this type is constructed, because subclasses go through the
	/// signature-based path instead.
	/// </summary>
	static IntPtr id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_;
	[global::Android.Runtime.Register (".ctor", "(Lorg/brickred/socialauth/util/OAuthConfig;)V", "")]
	public unsafe FlickerImpl (SocialAuth.Util.OAuthConfig p0)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero Handle at this point means the Java object already exists, for example a peer
		// created from the Java side. In that case no second Java instance is made.
		if (Handle != IntPtr.Zero)
			return;

		// The one constructor argument is p0 passed by its existing Java handle. Stack storage is
		// enough because the array is only read by the two create calls below.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		// For a managed subclass, the Java object must belong to the subclass's own Java class so
		// its overrides are reachable. StartCreateInstance is therefore given the runtime type and
		// the signature, not this class's cached constructor ID.
		if (GetType () != typeof (FlickerImpl)) {
			SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Lorg/brickred/socialauth/util/OAuthConfig;)V", __args),
					JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only here, after SetHandle has tied the newly allocated
			// object to this wrapper. This ordering lets any callback made during Java
			// construction find its managed peer.
			JNIEnv.FinishCreateInstance (Handle, "(Lorg/brickred/socialauth/util/OAuthConfig;)V", __args);
			return;
		}

		// This is the exact-type path. The constructor ID is resolved once against class_ref and
		// reused by later constructions.
		if (id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_ == IntPtr.Zero)
			id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/util/OAuthConfig;)V");
		// TransferLocalRef hands the local reference returned by StartCreateInstance to this
		// wrapper, which from then on owns and releases it.
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_, __args),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Holds the delegate Java calls for getAccessGrant. It is built once by
	/// GetGetAccessGrantHandler and reused afterwards.
	/// </summary>
	static Delegate cb_getAccessGrant;
#pragma warning restore 0169

	/// <summary>
	/// Runs when Java calls getAccessGrant on an object whose managed peer overrides it. The peer
	/// is looked up without taking ownership of native__this, because that reference belongs to the
	/// Java caller. The result goes back as a new local reference for Java to consume.
	/// </summary>
	static IntPtr n_GetAccessGrant (IntPtr jnienv, IntPtr native__this)
	{
		global::SocialAuth.Provider.FlickerImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.FlickerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.AccessGrant);
	}
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on the AccessGrant getter. The first call wraps
	/// n_GetAccessGrant with JNINativeWrapper.CreateDelegate, and every later call returns that
	/// same delegate.
	/// </summary>
	static Delegate GetGetAccessGrantHandler ()
	{
		if (cb_getAccessGrant == null)
			cb_getAccessGrant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessGrant);
		return cb_getAccessGrant;
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for Java calls to setAccessGrant, filled by the handler method below.
	/// </summary>
	static Delegate cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
#pragma warning restore 0169

	/// <summary>
	/// Both incoming references belong to the Java caller, so DoNotTransfer is used for the peer
	/// and for the grant. The grant is then assigned through the managed setter, which may be a
	/// subclass override.
	/// </summary>
	static void n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::SocialAuth.Provider.FlickerImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.FlickerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::SocialAuth.Util.AccessGrant p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AccessGrant = p0;
	}
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on the AccessGrant setter. It creates the delegate on first
	/// use and returns the cached one afterwards.
	/// </summary>
	static Delegate GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
	{
		if (cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == null)
			cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_);
		return cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method IDs for the two accessors. Each is resolved against class_ref on the accessor's first
	/// use.
	/// </summary>
	static IntPtr id_getAccessGrant;
	static IntPtr id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
	/// <summary>
	/// Reads and writes the provider's AccessGrant by calling the Java getAccessGrant and
	/// setAccessGrant methods.
	/// </summary>
	public override unsafe global::SocialAuth.Util.AccessGrant AccessGrant {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='FlickerImpl']/method[@name='getAccessGrant' and count(parameter)=0]"
		[Register ("getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;", "GetGetAccessGrantHandler")]
		get {
			// The cached ID only serves the virtual branch. The nonvirtual branch below looks the
			// ID up again on ThresholdClass each time it runs.
			if (id_getAccessGrant == IntPtr.Zero)
				id_getAccessGrant = JNIEnv.GetMethodID (class_ref, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;");

			// With TransferLocalRef, the returned managed AccessGrant takes ownership of the local
			// reference the Java call produced.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod  (Handle, id_getAccessGrant), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;")), JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='FlickerImpl']/method[@name='setAccessGrant' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.AccessGrant']]"
		[Register ("setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V", "GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
		set {
			// Resolves the setAccessGrant ID once, the same way the getter does.
			if (id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
				id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V");

			// value is passed by its own handle. No new local reference is created here, so there
			// is no finally block to release one.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V"), __args);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for Java calls to getContactList.
	/// </summary>
	static Delegate cb_getContactList;
#pragma warning restore 0169

	/// <summary>
	/// Gets the managed peer's ContactList and converts it with
	/// JavaList&lt;Contact&gt;.ToLocalJniHandle into a java.util.List reference returned to Java.
	/// </summary>
	static IntPtr n_GetContactList (IntPtr jnienv, IntPtr native__this)
	{
		global::SocialAuth.Provider.FlickerImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.FlickerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return global::Android.Runtime.JavaList<global::SocialAuth.Contact>.ToLocalJniHandle (__this.ContactList);
	}
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on ContactList. It builds the delegate once and then returns
	/// the cached value.
	/// </summary>
	static Delegate GetGetContactListHandler ()
	{
		if (cb_getContactList == null)
			cb_getContactList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContactList);
		return cb_getContactList;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for getContactList, resolved on first access of ContactList.
	/// </summary>
	static IntPtr id_getContactList;
	/// <summary>
	/// Returns the provider's contacts from the Java getContactList method as an
	/// IList&lt;Contact&gt;.
	/// </summary>
	public override global::System.Collections.Generic.IList<global::SocialAuth.Contact> ContactList {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='FlickerImpl']/method[@name='getContactList' and count(parameter)=0]"
		[Register ("getContactList", "()Ljava/util/List;", "GetGetContactListHandler")]
		get {
			if (id_getContactList == IntPtr.Zero)
				id_getContactList = JNIEnv.GetMethodID (class_ref, "getContactList", "()Ljava/util/List;");

			// JavaList<Contact>.FromJniHandle presents the returned java.util.List as an
			// IList<Contact>, and the wrapper owns the local reference.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::SocialAuth.Contact>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getContactList), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<global::SocialAuth.Contact>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContactList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for Java calls to getOauthStrategy.
	/// </summary>
	static Delegate cb_getOauthStrategy;
#pragma warning restore 0169

	/// <summary>
	/// Returns the managed peer's OauthStrategy to Java as a new local reference.
	/// </summary>
	static IntPtr n_GetOauthStrategy (IntPtr jnienv, IntPtr native__this)
	{
		global::SocialAuth.Provider.FlickerImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.FlickerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.OauthStrategy);
	}
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on OauthStrategy. It creates the delegate on first use and
	/// reuses it afterwards.
	/// </summary>
	static Delegate GetGetOauthStrategyHandler ()
	{
		if (cb_getOauthStrategy == null)
			cb_getOauthStrategy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOauthStrategy);
		return cb_getOauthStrategy;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for getOauthStrategy, resolved on first access.
	/// </summary>
	static IntPtr id_getOauthStrategy;
	/// <summary>
	/// Protected, so only this class and subclasses reach the strategy object. The Java result is
	/// wrapped as IOAuthStrategyBase.
	/// </summary>
	protected override global::SocialAuth.OauthStrategy.IOAuthStrategyBase OauthStrategy {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='FlickerImpl']/method[@name='getOauthStrategy' and count(parameter)=0]"
		[Register ("getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;", "GetGetOauthStrategyHandler")]
		get {
			if (id_getOauthStrategy == IntPtr.Zero)
				id_getOauthStrategy = JNIEnv.GetMethodID (class_ref, "getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;");

			// The wrapper takes ownership of the returned local reference. Which call is made
			// depends on ThresholdType, as in every member.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.IOAuthStrategyBase> (JNIEnv.CallObjectMethod  (Handle, id_getOauthStrategy), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.IOAuthStrategyBase> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;")), JniHandleOwnership.TransferLocalRef);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for Java calls to getPluginsList.
	/// </summary>
	static Delegate cb_getPluginsList;
#pragma warning restore 0169

	/// <summary>
	/// Converts the managed peer's PluginsList into a Java List of strings with
	/// JavaList&lt;string&gt;.ToLocalJniHandle.
	/// </summary>
	static IntPtr n_GetPluginsList (IntPtr jnienv, IntPtr native__this)
	{
		global::SocialAuth.Provider.FlickerImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.FlickerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.PluginsList);
	}
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on PluginsList. It builds the delegate once and returns it
	/// on later calls.
	/// </summary>
	static Delegate GetGetPluginsListHandler ()
	{
		if (cb_getPluginsList == null)
			cb_getPluginsList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPluginsList);
		return cb_getPluginsList;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for getPluginsList, resolved on first access.
	/// </summary>
	static IntPtr id_getPluginsList;
	/// <summary>
	/// Protected list of plugin names, read from the Java getPluginsList method.
	/// </summary>
	protected override global::System.Collections.Generic.IList<string> PluginsList {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='FlickerImpl']/method[@name='getPluginsList' and count(parameter)=0]"
		[Register ("getPluginsList", "()Ljava/util/List;", "GetGetPluginsListHandler")]
		get {
			if (id_getPluginsList == IntPtr.Zero)
				id_getPluginsList = JNIEnv.GetMethodID (class_ref, "getPluginsList", "()Ljava/util/List;");

			// The returned java.util.List is presented as IList<string>, and its local reference
			// is owned by that wrapper.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPluginsList), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPluginsList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for Java calls to getProviderId.
	/// </summary>
	static Delegate cb_getProviderId;
#pragma warning restore 0169

	/// <summary>
	/// Turns the managed peer's ProviderId into a new Java string with JNIEnv.NewString and returns
	/// that local reference to the caller.
	/// </summary>
	static IntPtr n_GetProviderId (IntPtr jnienv, IntPtr native__this)
	{
		global::SocialAuth.Provider.FlickerImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.FlickerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.ProviderId);
	}
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on ProviderId. It creates the delegate once and then returns
	/// the cached one.
	/// </summary>
	static Delegate GetGetProviderIdHandler ()
	{
		if (cb_getProviderId == null)
			cb_getProviderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProviderId);
		return cb_getProviderId;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for getProviderId, resolved on first access.
	/// </summary>
	static IntPtr id_getProviderId;
	public override string ProviderId {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='FlickerImpl']/method[@name='getProviderId' and count(parameter)=0]"
		[Register ("getProviderId", "()Ljava/lang/String;", "GetGetProviderIdHandler")]
		get {
			if (id_getProviderId == IntPtr.Zero)
				id_getProviderId = JNIEnv.GetMethodID (class_ref, "getProviderId", "()Ljava/lang/String;");

			// JNIEnv.GetString copies the Java string into a managed string. TransferLocalRef lets
			// that call release the Java reference.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProviderId), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProviderId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for Java calls to getUserProfile.
	/// </summary>
	static Delegate cb_getUserProfile;
#pragma warning restore 0169

	/// <summary>
	/// Returns the managed peer's UserProfile to Java as a new local reference.
	/// </summary>
	static IntPtr n_GetUserProfile (IntPtr jnienv, IntPtr native__this)
	{
		global::SocialAuth.Provider.FlickerImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.FlickerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.UserProfile);
	}
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on UserProfile. It builds the delegate on first use only.
	/// </summary>
	static Delegate GetGetUserProfileHandler ()
	{
		if (cb_getUserProfile == null)
			cb_getUserProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserProfile);
		return cb_getUserProfile;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for getUserProfile, resolved on first access.
	/// </summary>
	static IntPtr id_getUserProfile;
	/// <summary>
	/// The profile of the signed-in user as returned by the Java getUserProfile method.
	/// </summary>
	public override global::SocialAuth.Profile UserProfile {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='FlickerImpl']/method[@name='getUserProfile' and count(parameter)=0]"
		[Register ("getUserProfile", "()Lorg/brickred/socialauth/Profile;", "GetGetUserProfileHandler")]
		get {
			if (id_getUserProfile == IntPtr.Zero)
				id_getUserProfile = JNIEnv.GetMethodID (class_ref, "getUserProfile", "()Lorg/brickred/socialauth/Profile;");

			// The Profile wrapper takes ownership of the local reference returned by the Java
			// call.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallObjectMethod  (Handle, id_getUserProfile), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserProfile", "()Lorg/brickred/socialauth/Profile;")), JniHandleOwnership.TransferLocalRef);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for Java calls to api with its five parameters.
	/// </summary>
	static Delegate cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
#pragma warning restore 0169

	/// <summary>
	/// Converts the five Java arguments for the managed Api: three strings and two Maps presented
	/// as IDictionary&lt;string, string&gt;. All of them are borrowed from the Java caller with
	/// DoNotTransfer. The Response comes back as a new local reference.
	/// </summary>
	static IntPtr n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
	{
		global::SocialAuth.Provider.FlickerImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.FlickerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.IDictionary<string, string> p3 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
		string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
		// The call goes through the managed peer, so a subclass override of Api handles requests
		// that start on the Java side.
		global::SocialAuth.Util.Response __ret = __this.Api (p0, p1, p2, p3, p4);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on Api. The delegate type lists seven IntPtr inputs, the JNI
	/// environment, this and five arguments, plus the IntPtr result.
	/// </summary>
	static Delegate GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
	{
		if (cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
			cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
		return cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for the five-argument api method, resolved on first call.
	/// </summary>
	static IntPtr id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
	/// <summary>
	/// Calls the Java api method with two strings, two string maps and a third string, and wraps
	/// its Response.
	/// </summary>
	[Register ("api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler")]
	public override unsafe global::SocialAuth.Util.Response Api (string p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::System.Collections.Generic.IDictionary<string, string> p3, string p4)
	{
		// Only the virtual branch below uses this cached ID. The nonvirtual branch resolves its
		// own ID on each call.
		if (id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
			id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
		// Each argument becomes a new local reference here, so it must be released in the finally
		// block. The two dictionaries are turned into Java Map references by JavaDictionary.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
		IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
		IntPtr native_p4 = JNIEnv.NewString (p4);
		try {
			// The five slots must follow the order of the Java signature. Swapping two strings or
			// the two maps would go unnoticed by the types and call api with the values exchanged.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			// Declared before the branch so both dispatch paths assign it, and the finally block
			// runs before the value is returned.
			global::SocialAuth.Util.Response __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		} finally {
			// The five local references created above are freed whether the Java call returns or
			// throws. This keeps repeated calls made within a single native frame from filling the
			// JNI local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for Java calls to getLoginRedirectURL.
	/// </summary>
	static Delegate cb_getLoginRedirectURL_Ljava_lang_String_;
#pragma warning restore 0169

	/// <summary>
	/// Reads the borrowed Java string argument, asks the managed peer for the redirect URL, and
	/// returns the result as a new Java string.
	/// </summary>
	static IntPtr n_GetLoginRedirectURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::SocialAuth.Provider.FlickerImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.FlickerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string __ret = __this.GetLoginRedirectURL (p0);
		return JNIEnv.NewString (__ret);
	}
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on GetLoginRedirectURL. It creates the delegate once and
	/// then reuses it.
	/// </summary>
	static Delegate GetGetLoginRedirectURL_Ljava_lang_String_Handler ()
	{
		if (cb_getLoginRedirectURL_Ljava_lang_String_ == null)
			cb_getLoginRedirectURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLoginRedirectURL_Ljava_lang_String_);
		return cb_getLoginRedirectURL_Ljava_lang_String_;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for getLoginRedirectURL, resolved on first call.
	/// </summary>
	static IntPtr id_getLoginRedirectURL_Ljava_lang_String_;
	/// <summary>
	/// Passes p0 to the Java getLoginRedirectURL method and returns the URL string it gives back.
	/// </summary>
	[Register ("getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLoginRedirectURL_Ljava_lang_String_Handler")]
	public override unsafe string GetLoginRedirectURL (string p0)
	{
		if (id_getLoginRedirectURL_Ljava_lang_String_ == IntPtr.Zero)
			id_getLoginRedirectURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;");
		// p0 becomes a local Java string that this method owns until the finally block frees it.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			string __ret;
			// The returned Java string is copied into a managed string, and its reference is
			// released through TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLoginRedirectURL_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		} finally {
			// Releases the argument string once the call is done, on both the normal and the
			// exception path.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for Java calls to logout.
	/// </summary>
	static Delegate cb_logout;
#pragma warning restore 0169

	/// <summary>
	/// Runs when Java calls logout on an object whose managed peer overrides it. It forwards to the
	/// managed Logout and returns nothing.
	/// </summary>
	static void n_Logout (IntPtr jnienv, IntPtr native__this)
	{
		global::SocialAuth.Provider.FlickerImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.FlickerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Logout ();
	}
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on Logout. It builds an Action delegate once, since logout
	/// returns void.
	/// </summary>
	static Delegate GetLogoutHandler ()
	{
		if (cb_logout == null)
			cb_logout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Logout);
		return cb_logout;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for logout, resolved on first call.
	/// </summary>
	static IntPtr id_logout;
	[Register ("logout", "()V", "GetLogoutHandler")]
	public override void Logout ()
	{
		if (id_logout == IntPtr.Zero)
			id_logout = JNIEnv.GetMethodID (class_ref, "logout", "()V");
		// Logout takes no arguments and returns nothing, so there are no references to create or
		// free around the call.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_logout);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logout", "()V"));
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for Java calls to setPermission.
	/// </summary>
	static Delegate cb_setPermission_Lorg_brickred_socialauth_Permission_;
#pragma warning restore 0169

	/// <summary>
	/// Wraps the borrowed Java Permission reference and passes it to the managed peer's
	/// SetPermission.
	/// </summary>
	static void n_SetPermission_Lorg_brickred_socialauth_Permission_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::SocialAuth.Provider.FlickerImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.FlickerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::SocialAuth.Permission p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Permission> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SetPermission (p0);
	}
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on SetPermission. It creates the delegate on first use.
	/// </summary>
	static Delegate GetSetPermission_Lorg_brickred_socialauth_Permission_Handler ()
	{
		if (cb_setPermission_Lorg_brickred_socialauth_Permission_ == null)
			cb_setPermission_Lorg_brickred_socialauth_Permission_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPermission_Lorg_brickred_socialauth_Permission_);
		return cb_setPermission_Lorg_brickred_socialauth_Permission_;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for setPermission, resolved on first call.
	/// </summary>
	static IntPtr id_setPermission_Lorg_brickred_socialauth_Permission_;
	/// <summary>
	/// Passes p0 to the Java setPermission method.
	/// </summary>
	[Register ("setPermission", "(Lorg/brickred/socialauth/Permission;)V", "GetSetPermission_Lorg_brickred_socialauth_Permission_Handler")]
	public override unsafe void SetPermission (global::SocialAuth.Permission p0)
	{
		if (id_setPermission_Lorg_brickred_socialauth_Permission_ == IntPtr.Zero)
			id_setPermission_Lorg_brickred_socialauth_Permission_ = JNIEnv.GetMethodID (class_ref, "setPermission", "(Lorg/brickred/socialauth/Permission;)V");
		// p0 travels as its existing handle. No local reference is created, so nothing is released
		// afterwards.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_setPermission_Lorg_brickred_socialauth_Permission_, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPermission", "(Lorg/brickred/socialauth/Permission;)V"), __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for Java calls to updateStatus.
	/// </summary>
	static Delegate cb_updateStatus_Ljava_lang_String_;
#pragma warning restore 0169

	/// <summary>
	/// Reads the borrowed status string, calls the managed peer's UpdateStatus, and returns the
	/// Response as a new local reference.
	/// </summary>
	static IntPtr n_UpdateStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::SocialAuth.Provider.FlickerImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.FlickerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		global::SocialAuth.Util.Response __ret = __this.UpdateStatus (p0);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on UpdateStatus. It creates the delegate once and reuses it.
	/// </summary>
	static Delegate GetUpdateStatus_Ljava_lang_String_Handler ()
	{
		if (cb_updateStatus_Ljava_lang_String_ == null)
			cb_updateStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateStatus_Ljava_lang_String_);
		return cb_updateStatus_Ljava_lang_String_;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for updateStatus, resolved on first call.
	/// </summary>
	static IntPtr id_updateStatus_Ljava_lang_String_;
	/// <summary>
	/// Sends p0 to the Java updateStatus method and wraps the Response it returns.
	/// </summary>
	[Register ("updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetUpdateStatus_Ljava_lang_String_Handler")]
	public override unsafe global::SocialAuth.Util.Response UpdateStatus (string p0)
	{
		if (id_updateStatus_Ljava_lang_String_ == IntPtr.Zero)
			id_updateStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
		// p0 becomes a local Java string owned by this call until the finally block deletes it.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::SocialAuth.Util.Response __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_updateStatus_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
			// The Response wrapper already owns its reference through TransferLocalRef, so only
			// the argument string is left to free.
			return __ret;
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for Java calls to uploadImage.
	/// </summary>
	static Delegate cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
#pragma warning restore 0169

	/// <summary>
	/// Converts the two borrowed strings and the borrowed Java InputStream, then calls the managed
	/// peer's UploadImage. InputStreamInvoker.FromJniHandle presents the Java stream to managed
	/// code as a System.IO.Stream.
	/// </summary>
	static IntPtr n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		global::SocialAuth.Provider.FlickerImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.FlickerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		global::System.IO.Stream p2 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
		global::SocialAuth.Util.Response __ret = __this.UploadImage (p0, p1, p2);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on UploadImage. Its delegate takes five IntPtr inputs and
	/// returns an IntPtr.
	/// </summary>
	static Delegate GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler ()
	{
		if (cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == null)
			cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_);
		return cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for uploadImage, resolved on first call.
	/// </summary>
	static IntPtr id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
	/// <summary>
	/// Passes two strings and image data to the Java uploadImage method and wraps its Response.
	/// </summary>
	[Register ("uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;", "GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler")]
	public override unsafe global::SocialAuth.Util.Response UploadImage (string p0, string p1, global::System.IO.Stream p2)
	{
		if (id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
			id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		// InputStreamAdapter.ToLocalJniHandle wraps the managed Stream as a Java InputStream
		// reference so the Java method can read from it.
		IntPtr native_p2 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p2);
		try {
			// Slot order must match the Java signature: the two strings first, then the stream.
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
			// Frees the three local references, including the stream adapter, once the call
			// returns or throws.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for Java calls to verifyResponse.
	/// </summary>
	static Delegate cb_verifyResponse_Ljava_util_Map_;
#pragma warning restore 0169

	/// <summary>
	/// Presents the borrowed Java Map as IDictionary&lt;string, string&gt; and passes it to the
	/// managed peer's VerifyResponse. The resulting Profile is returned as a new local reference.
	/// </summary>
	static IntPtr n_VerifyResponse_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::SocialAuth.Provider.FlickerImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.FlickerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		global::SocialAuth.Profile __ret = __this.VerifyResponse (p0);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on VerifyResponse. It builds the delegate on first use only.
	/// </summary>
	static Delegate GetVerifyResponse_Ljava_util_Map_Handler ()
	{
		if (cb_verifyResponse_Ljava_util_Map_ == null)
			cb_verifyResponse_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_VerifyResponse_Ljava_util_Map_);
		return cb_verifyResponse_Ljava_util_Map_;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for verifyResponse, resolved on first call.
	/// </summary>
	static IntPtr id_verifyResponse_Ljava_util_Map_;
	/// <summary>
	/// Hands the map p0 to the Java verifyResponse method and wraps the Profile it returns.
	/// </summary>
	[Register ("verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;", "GetVerifyResponse_Ljava_util_Map_Handler")]
	public override unsafe global::SocialAuth.Profile VerifyResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
	{
		if (id_verifyResponse_Ljava_util_Map_ == IntPtr.Zero)
			id_verifyResponse_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;");
		// JavaDictionary turns p0 into a local java.util.Map reference, which this method must
		// delete in finally.
		IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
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
			// Releases the map reference on every exit path. The returned Profile owns its own
			// reference separately.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

}
}
