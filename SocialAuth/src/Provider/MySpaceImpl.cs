/*
 * Exposes the Java class org.brickred.socialauth.provider.MySpaceImpl to .NET by forwarding each
 * property and method across JNI to the Java object that Handle points to. Every member follows
 * the same pattern. A static field caches the Java method ID on first use, and arguments are
 * turned into JNI handles placed in JValue slots. The call is virtual when the runtime type is
 * exactly MySpaceImpl and non-virtual on ThresholdClass otherwise. Each member also has a
 * connector that builds a delegate once, plus an n_ callback that Java reaches when a managed
 * subclass overrides the member; the callback wraps the incoming handles, runs the managed member
 * and hands back a new local reference. An instance must first get a Java peer, either through the
 * OAuthConfig constructor or through the handle constructor, because every call goes through
 * Handle.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Lang;
using Java.Util;
using Java.Net;
using SocialAuth.Util;
using SocialAuth.OauthStrategy;
using Android.Content;
using Android.OS;


namespace SocialAuth.Provider {
	/// <summary>
	/// Maps this type to the existing Java class of that name; DoNotGenerateAcw tells the build not
	/// to emit a Java callable wrapper, since the Java class is already there.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/brickred/socialauth/provider/MySpaceImpl", DoNotGenerateAcw=true)]
	public class MySpaceImpl : global::SocialAuth.AbstractProvider {

		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it; 'new' hides the base
		/// class's member of the same name, so lookups in this type resolve MySpaceImpl and not
		/// AbstractProvider.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the class on first read and returns the cached handle afterwards, because
		/// FindClass takes the field by ref and fills it only while it is still zero.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The slash-separated name is the JNI form of the Java class name, so it must
				// match the Java package and class exactly or the lookup fails.
				return JNIEnv.FindClass ("org/brickred/socialauth/provider/MySpaceImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the target class of every non-virtual call below, so that a managed subclass
		/// reaches this class's Java implementation and not its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each member: equality means the object is a plain MySpaceImpl
		/// and an ordinary virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MySpaceImpl); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it to the caller.
		/// </summary>
		protected MySpaceImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java constructor taking one OAuthConfig, looked up lazily in the
		/// plain-type branch of the constructor.
		/// </summary>
		static IntPtr id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='MySpaceImpl']/constructor[@name='MySpaceImpl' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.OAuthConfig']]"
		[Register (".ctor", "(Lorg/brickred/socialauth/util/OAuthConfig;)V", "")]
		public unsafe MySpaceImpl (global::SocialAuth.Util.OAuthConfig p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have bound a peer, for example when Java itself
			// created the object, and creating a second Java instance would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue slot per constructor parameter; stack memory is valid only in this frame,
			// which is enough because the JNI calls below finish before it returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass the Java object must be created from the subclass's own Java
			// type, so the instance is started from GetType() and not from class_ref.
			if (GetType () != typeof (MySpaceImpl)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/brickred/socialauth/util/OAuthConfig;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The instance is created and registered with SetHandle first, then the Java
				// constructor runs, so a callback made from that constructor can already find this
				// managed object.
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/brickred/socialauth/util/OAuthConfig;)V", __args);
				return;
			}

			// Looked up once and reused; the descriptor
			// "(Lorg/brickred/socialauth/util/OAuthConfig;)V" means one OAuthConfig parameter and
			// a void return.
			if (id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_ == IntPtr.Zero)
				id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/util/OAuthConfig;)V");
			// TransferLocalRef lets the wrapper take over the local reference returned by the call
			// and turn it into its own handle.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the constructor for the plain-type case, using the cached constructor ID
			// against class_ref.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_, __args);
		}

		/// <summary>
		/// Delegate built by the connector below; stored statically so that only one instance is
		/// created and it stays referenced for as long as native code may call it.
		/// </summary>
		static Delegate cb_getAccessGrant;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector by the name given in the Register attribute on
		/// AccessGrant, which is why the unused-field warning is turned off around it.
		/// </summary>
		static Delegate GetGetAccessGrantHandler ()
		{
			if (cb_getAccessGrant == null)
				cb_getAccessGrant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessGrant);
			return cb_getAccessGrant;
		}

		/// <summary>
		/// Runs when Java calls getAccessGrant on an object whose managed type overrides
		/// AccessGrant; it forwards to the managed getter.
		/// </summary>
		static IntPtr n_GetAccessGrant (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the calling Java frame, and the
			// wrapper must not release it.
			global::SocialAuth.Provider.MySpaceImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.MySpaceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference, which Java receives as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.AccessGrant);
		
}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the setAccessGrant callback, built once by the connector below.
		/// </summary>
		static Delegate cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the AccessGrant setter and found by the runtime under
		/// that name.
		/// </summary>
		static Delegate GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			if (cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		}

		/// <summary>
		/// Takes the Java AccessGrant handle passed to setAccessGrant and assigns it through the
		/// managed setter.
		/// </summary>
		static void n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.MySpaceImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.MySpaceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference is owned by the Java caller, so it is wrapped without
			// transfer.
			global::SocialAuth.Util.AccessGrant p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AccessGrant = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getAccessGrant; zero until the getter first runs.
		/// </summary>
		static IntPtr id_getAccessGrant;
		/// <summary>
		/// Cached method ID for setAccessGrant; zero until the setter first runs.
		/// </summary>
		static IntPtr id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		/// <summary>
		/// The getter and setter map to the Java getAccessGrant and setAccessGrant pair.
		/// </summary>
		public override unsafe global::SocialAuth.Util.AccessGrant AccessGrant {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='MySpaceImpl']/method[@name='getAccessGrant' and count(parameter)=0]"
			[Register ("getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;", "GetGetAccessGrantHandler")]
			get {
				// The ID is always resolved against class_ref, whatever the runtime type, so one
				// cached value serves every instance.
				if (id_getAccessGrant == IntPtr.Zero)
					id_getAccessGrant = JNIEnv.GetMethodID (class_ref, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;");
				// In the subclass branch the call is non-virtual on ThresholdClass, with the
				// method ID looked up on that class for each call; a virtual call there would
				// dispatch back into the subclass override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod  (Handle, id_getAccessGrant), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='MySpaceImpl']/method[@name='setAccessGrant' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.AccessGrant']]"
			[Register ("setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V", "GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
			set {
				// The descriptor "(Lorg/brickred/socialauth/util/AccessGrant;)V" means one
				// AccessGrant argument and no return value.
				if (id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
					id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V");
				// One slot holds the AccessGrant wrapper's handle for the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The same exact-type test as the getter selects a virtual or a non-virtual call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for the getContactList callback, built once.
		/// </summary>
		static Delegate cb_getContactList;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on ContactList.
		/// </summary>
		static Delegate GetGetContactListHandler ()
		{
			if (cb_getContactList == null)
				cb_getContactList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContactList);
			return cb_getContactList;
		}

		/// <summary>
		/// Returns the managed ContactList to Java as a java.util.List.
		/// </summary>
		static IntPtr n_GetContactList (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.MySpaceImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.MySpaceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the managed IList of Contact into a Java list
			// reference that Java receives.
			return JavaList<global::SocialAuth.Contact>.ToLocalJniHandle (__this.ContactList);
		
}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getContactList.
		/// </summary>
		static IntPtr id_getContactList;
		/// <summary>
		/// Read-only; each read makes a fresh JNI call to Java, so the list may differ between
		/// reads.
		/// </summary>
		public override global::System.Collections.Generic.IList<global::SocialAuth.Contact> ContactList {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='MySpaceImpl']/method[@name='getContactList' and count(parameter)=0]"
			[Register ("getContactList", "()Ljava/util/List;", "GetGetContactListHandler")]
			get {
				// The descriptor "()Ljava/util/List;" takes no arguments and returns a raw
				// java.util.List; the element type Contact comes from the wrapper's generic
				// argument, not from Java.
				if (id_getContactList == IntPtr.Zero)
					id_getContactList = JNIEnv.GetMethodID (class_ref, "getContactList", "()Ljava/util/List;");
				// JavaList.FromJniHandle wraps the returned Java list as an IList and takes over
				// the local reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::SocialAuth.Contact>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getContactList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::SocialAuth.Contact>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContactList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the getOauthStrategy callback.
		/// </summary>
		static Delegate cb_getOauthStrategy;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on OauthStrategy.
		/// </summary>
		static Delegate GetGetOauthStrategyHandler ()
		{
			if (cb_getOauthStrategy == null)
				cb_getOauthStrategy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOauthStrategy);
			return cb_getOauthStrategy;
		}

		/// <summary>
		/// Hands the managed strategy object back to Java as an object reference.
		/// </summary>
		static IntPtr n_GetOauthStrategy (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.MySpaceImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.MySpaceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The interface value is converted through its Java peer into a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.OauthStrategy);
		
}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getOauthStrategy.
		/// </summary>
		static IntPtr id_getOauthStrategy;
		/// <summary>
		/// Protected, so only this class and its subclasses can read the strategy object.
		/// </summary>
		protected override global::SocialAuth.OauthStrategy.IOAuthStrategyBase OauthStrategy {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='MySpaceImpl']/method[@name='getOauthStrategy' and count(parameter)=0]"
			[Register ("getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;", "GetGetOauthStrategyHandler")]
			get {
				// The Java return type is the class OAuthStrategyBase, while the managed property
				// returns the interface IOAuthStrategyBase.
				if (id_getOauthStrategy == IntPtr.Zero)
					id_getOauthStrategy = JNIEnv.GetMethodID (class_ref, "getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;");
				// GetObject is asked for the interface type, so the returned reference is wrapped
				// as an IOAuthStrategyBase.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.IOAuthStrategyBase> (JNIEnv.CallObjectMethod  (Handle, id_getOauthStrategy), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.IOAuthStrategyBase> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the getPluginsList callback.
		/// </summary>
		static Delegate cb_getPluginsList;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on PluginsList.
		/// </summary>
		static Delegate GetGetPluginsListHandler ()
		{
			if (cb_getPluginsList == null)
				cb_getPluginsList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPluginsList);
			return cb_getPluginsList;
		}

		/// <summary>
		/// Returns the managed plugin names to Java as a list of strings.
		/// </summary>
		static IntPtr n_GetPluginsList (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.MySpaceImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.MySpaceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the IList of string into a Java list reference.
			return JavaList<string>.ToLocalJniHandle (__this.PluginsList);
		
}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getPluginsList.
		/// </summary>
		static IntPtr id_getPluginsList;
		/// <summary>
		/// Protected, like OauthStrategy; each read calls into Java.
		/// </summary>
		protected override global::System.Collections.Generic.IList<string> PluginsList {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='MySpaceImpl']/method[@name='getPluginsList' and count(parameter)=0]"
			[Register ("getPluginsList", "()Ljava/util/List;", "GetGetPluginsListHandler")]
			get {
				// The descriptor is the same as getContactList's, "()Ljava/util/List;", because
				// JNI descriptors do not carry generic element types.
				if (id_getPluginsList == IntPtr.Zero)
					id_getPluginsList = JNIEnv.GetMethodID (class_ref, "getPluginsList", "()Ljava/util/List;");
				// The result is wrapped as a list of strings, and the wrapper takes over the local
				// reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPluginsList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPluginsList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the getProviderId callback.
		/// </summary>
		static Delegate cb_getProviderId;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on ProviderId.
		/// </summary>
		static Delegate GetGetProviderIdHandler ()
		{
			if (cb_getProviderId == null)
				cb_getProviderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProviderId);
			return cb_getProviderId;
		}

		/// <summary>
		/// Returns the managed provider id to Java as a java.lang.String.
		/// </summary>
		static IntPtr n_GetProviderId (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.MySpaceImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.MySpaceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new Java string local reference from the managed string.
			return JNIEnv.NewString (__this.ProviderId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getProviderId.
		/// </summary>
		static IntPtr id_getProviderId;
		/// <summary>
		/// Each read calls into Java and copies the resulting Java string into a managed string.
		/// </summary>
		public override string ProviderId {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='MySpaceImpl']/method[@name='getProviderId' and count(parameter)=0]"
			[Register ("getProviderId", "()Ljava/lang/String;", "GetGetProviderIdHandler")]
			get {
				// The descriptor "()Ljava/lang/String;" takes no arguments and returns a String.
				if (id_getProviderId == IntPtr.Zero)
					id_getProviderId = JNIEnv.GetMethodID (class_ref, "getProviderId", "()Ljava/lang/String;");
				// GetString reads the Java string into .NET, and TransferLocalRef lets it release
				// the local reference afterwards.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProviderId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProviderId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the getUserProfile callback.
		/// </summary>
		static Delegate cb_getUserProfile;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on UserProfile.
		/// </summary>
		static Delegate GetGetUserProfileHandler ()
		{
			if (cb_getUserProfile == null)
				cb_getUserProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserProfile);
			return cb_getUserProfile;
		}

		/// <summary>
		/// Returns the managed Profile to Java.
		/// </summary>
		static IntPtr n_GetUserProfile (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.MySpaceImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.MySpaceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Profile wrapper's Java object is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.UserProfile);
		
}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getUserProfile.
		/// </summary>
		static IntPtr id_getUserProfile;
		/// <summary>
		/// Each read makes a new JNI call; the result is not cached on the managed side.
		/// </summary>
		public override global::SocialAuth.Profile UserProfile {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='MySpaceImpl']/method[@name='getUserProfile' and count(parameter)=0]"
			[Register ("getUserProfile", "()Lorg/brickred/socialauth/Profile;", "GetGetUserProfileHandler")]
			get {
				// The descriptor returns org.brickred.socialauth.Profile, which maps to the
				// managed SocialAuth.Profile.
				if (id_getUserProfile == IntPtr.Zero)
					id_getUserProfile = JNIEnv.GetMethodID (class_ref, "getUserProfile", "()Lorg/brickred/socialauth/Profile;");
				// The returned local reference is wrapped as a Profile, and the wrapper takes it
				// over.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallObjectMethod  (Handle, id_getUserProfile), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserProfile", "()Lorg/brickred/socialauth/Profile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the five-argument api callback.
		/// </summary>
		static Delegate cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Api.
		/// </summary>
		static Delegate GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
			return cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives two strings, two string-to-string maps and a third string from Java, in that
		/// order, and forwards them to the managed Api.
		/// </summary>
		static IntPtr n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			// Each incoming handle is owned by the Java caller, so all five are wrapped or copied
			// without transfer.
			global::SocialAuth.Provider.MySpaceImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.MySpaceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.FromJniHandle presents the Java Map as an IDictionary of string to
			// string for the managed override.
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p3 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// The managed Response is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Api (p0, p1, p2, p3, p4));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the five-argument api method.
		/// </summary>
		static IntPtr id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='MySpaceImpl']/method[@name='api' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[5][@type='java.lang.String']]"
		[Register ("api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler")]
		public override unsafe global::SocialAuth.Util.Response Api (string p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::System.Collections.Generic.IDictionary<string, string> p3, string p4)
		{
			// The descriptor lists the parameters as String, String, Map, Map, String and the
			// return as Response; any change to the Java signature has to be reflected here.
			if (id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// Each managed argument becomes a local reference before the call; all five are
			// released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// JavaDictionary.ToLocalJniHandle gives a Java Map reference for the managed
			// dictionary.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// The try makes sure the five local references are deleted even if the Java call
			// throws.
			try {
				// Five slots, index 0 to 4, matching the Java parameter order; for example the
				// second map goes in slot 3.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				// Filled by whichever branch runs and returned from inside try, so the finally
				// block still runs first.
				global::SocialAuth.Util.Response __ret;
				// Same exact-type test as elsewhere: virtual call for a plain MySpaceImpl,
				// non-virtual on ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Local references are a limited per-frame resource, so they are freed here and
				// not left for the thread to reclaim.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Delegate for the getLoginRedirectURL callback.
		/// </summary>
		static Delegate cb_getLoginRedirectURL_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetLoginRedirectURL.
		/// </summary>
		static Delegate GetGetLoginRedirectURL_Ljava_lang_String_Handler ()
		{
			if (cb_getLoginRedirectURL_Ljava_lang_String_ == null)
				cb_getLoginRedirectURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLoginRedirectURL_Ljava_lang_String_);
			return cb_getLoginRedirectURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into .NET, calls the managed method and returns the
		/// result as a new Java string.
		/// </summary>
		static IntPtr n_GetLoginRedirectURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.MySpaceImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.MySpaceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the caller, so it is copied without transfer.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetLoginRedirectURL (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getLoginRedirectURL.
		/// </summary>
		static IntPtr id_getLoginRedirectURL_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='MySpaceImpl']/method[@name='getLoginRedirectURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLoginRedirectURL_Ljava_lang_String_Handler")]
		public override unsafe string GetLoginRedirectURL (string p0)
		{
			// The descriptor "(Ljava/lang/String;)Ljava/lang/String;" means one String in and a
			// String out.
			if (id_getLoginRedirectURL_Ljava_lang_String_ == IntPtr.Zero)
				id_getLoginRedirectURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;");
			// The managed string is copied into a Java string local reference, which is deleted in
			// the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single slot carries the string reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				// The returned Java string is copied into .NET and its local reference released by
				// GetString.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLoginRedirectURL_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs on every path, including when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the logout callback.
		/// </summary>
		static Delegate cb_logout;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Logout; the delegate type takes only the
		/// environment and this handles, since logout has no arguments or result.
		/// </summary>
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Logout);
			return cb_logout;
		}

		/// <summary>
		/// Forwards a Java call of logout to the managed Logout override.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.MySpaceImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.MySpaceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Logout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for logout.
		/// </summary>
		static IntPtr id_logout;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='MySpaceImpl']/method[@name='logout' and count(parameter)=0]"
		[Register ("logout", "()V", "GetLogoutHandler")]
		public override void Logout ()
		{
			// The descriptor "()V" means no arguments and no return value, so no JValue array is
			// needed.
			if (id_logout == IntPtr.Zero)
				id_logout = JNIEnv.GetMethodID (class_ref, "logout", "()V");
			// A plain MySpaceImpl calls virtually; a subclass calls the Java implementation
			// directly through ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logout);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logout", "()V"));
		}

		/// <summary>
		/// Delegate for the setPermission callback.
		/// </summary>
		static Delegate cb_setPermission_Lorg_brickred_socialauth_Permission_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on SetPermission.
		/// </summary>
		static Delegate GetSetPermission_Lorg_brickred_socialauth_Permission_Handler ()
		{
			if (cb_setPermission_Lorg_brickred_socialauth_Permission_ == null)
				cb_setPermission_Lorg_brickred_socialauth_Permission_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPermission_Lorg_brickred_socialauth_Permission_);
			return cb_setPermission_Lorg_brickred_socialauth_Permission_;
		}

		/// <summary>
		/// Wraps the Java Permission argument and passes it to the managed SetPermission.
		/// </summary>
		static void n_SetPermission_Lorg_brickred_socialauth_Permission_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.MySpaceImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.MySpaceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Permission reference belongs to the Java caller, so it is wrapped without
			// transfer.
			global::SocialAuth.Permission p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Permission> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPermission (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setPermission.
		/// </summary>
		static IntPtr id_setPermission_Lorg_brickred_socialauth_Permission_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='MySpaceImpl']/method[@name='setPermission' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.Permission']]"
		[Register ("setPermission", "(Lorg/brickred/socialauth/Permission;)V", "GetSetPermission_Lorg_brickred_socialauth_Permission_Handler")]
		public override unsafe void SetPermission (global::SocialAuth.Permission p0)
		{
			// The descriptor takes one org.brickred.socialauth.Permission and returns nothing.
			if (id_setPermission_Lorg_brickred_socialauth_Permission_ == IntPtr.Zero)
				id_setPermission_Lorg_brickred_socialauth_Permission_ = JNIEnv.GetMethodID (class_ref, "setPermission", "(Lorg/brickred/socialauth/Permission;)V");
			// The Permission wrapper's own handle goes in the slot, so no temporary local
			// reference is created and nothing has to be deleted afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same virtual or non-virtual choice as the other members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPermission_Lorg_brickred_socialauth_Permission_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPermission", "(Lorg/brickred/socialauth/Permission;)V"), __args);
		}

		/// <summary>
		/// Delegate for the updateStatus callback.
		/// </summary>
		static Delegate cb_updateStatus_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on UpdateStatus.
		/// </summary>
		static Delegate GetUpdateStatus_Ljava_lang_String_Handler ()
		{
			if (cb_updateStatus_Ljava_lang_String_ == null)
				cb_updateStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateStatus_Ljava_lang_String_);
			return cb_updateStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the status text from Java, calls the managed UpdateStatus and returns its
		/// Response to Java.
		/// </summary>
		static IntPtr n_UpdateStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.MySpaceImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.MySpaceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateStatus (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for updateStatus.
		/// </summary>
		static IntPtr id_updateStatus_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='MySpaceImpl']/method[@name='updateStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetUpdateStatus_Ljava_lang_String_Handler")]
		public override unsafe global::SocialAuth.Util.Response UpdateStatus (string p0)
		{
			// The descriptor takes one String and returns a Response.
			if (id_updateStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_updateStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// The status text becomes a Java string local reference, deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::SocialAuth.Util.Response __ret;
				// The returned Response reference is wrapped, and the wrapper takes it over.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod (Handle, id_updateStatus_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returned from inside try, so the string reference is deleted before control
				// leaves the method.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the three-argument uploadImage callback.
		/// </summary>
		static Delegate cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on UploadImage.
		/// </summary>
		static Delegate GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Receives two strings and a java.io.InputStream from Java and forwards them to the
		/// managed UploadImage.
		/// </summary>
		static IntPtr n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::SocialAuth.Provider.MySpaceImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.MySpaceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// InputStreamInvoker presents the Java InputStream to the managed override as a
			// System.IO.Stream.
			global::System.IO.Stream p2 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UploadImage (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for uploadImage.
		/// </summary>
		static IntPtr id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='MySpaceImpl']/method[@name='uploadImage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.io.InputStream']]"
		[Register ("uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;", "GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public override unsafe global::SocialAuth.Util.Response UploadImage (string p0, string p1, global::System.IO.Stream p2)
		{
			// The descriptor lists String, String and InputStream as parameters and Response as
			// the return.
			if (id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
				id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;");
			// Both strings are copied into Java local references, which are freed in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// InputStreamAdapter wraps the managed Stream so Java can read it as an InputStream;
			// its local reference is deleted afterwards as well.
			IntPtr native_p2 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p2);
			try {
				// Three slots in Java parameter order: the two strings, then the stream.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				global::SocialAuth.Util.Response __ret;
				// The exact-type test picks a virtual call or a non-virtual call on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// All three local references are deleted whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate for the verifyResponse callback.
		/// </summary>
		static Delegate cb_verifyResponse_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on VerifyResponse.
		/// </summary>
		static Delegate GetVerifyResponse_Ljava_util_Map_Handler ()
		{
			if (cb_verifyResponse_Ljava_util_Map_ == null)
				cb_verifyResponse_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_VerifyResponse_Ljava_util_Map_);
			return cb_verifyResponse_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the Java Map argument as a dictionary, calls the managed VerifyResponse and
		/// returns the resulting Profile to Java.
		/// </summary>
		static IntPtr n_VerifyResponse_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.MySpaceImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.MySpaceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The map belongs to the Java caller, so the dictionary wrapper does not take it over.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VerifyResponse (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for verifyResponse.
		/// </summary>
		static IntPtr id_verifyResponse_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='MySpaceImpl']/method[@name='verifyResponse' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;", "GetVerifyResponse_Ljava_util_Map_Handler")]
		public override unsafe global::SocialAuth.Profile VerifyResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// The descriptor takes one java.util.Map and returns a Profile.
			if (id_verifyResponse_Ljava_util_Map_ == IntPtr.Zero)
				id_verifyResponse_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;");
			// The managed dictionary is turned into a Java Map local reference for the call.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				// One slot holds the map reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::SocialAuth.Profile __ret;
				// The Profile reference returned by Java is wrapped, and the wrapper takes it
				// over.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallObjectMethod (Handle, id_verifyResponse_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the map reference on every path out of the method.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

}
