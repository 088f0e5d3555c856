/*
 * Wraps a Java social-network authentication manager so C# code can call it through the Java
 * Native Interface (JNI), and lets Java calls on a managed subclass reach C# overrides. Each
 * public member looks up its JNI method ID on first use and keeps it in a static field. It then
 * packs its arguments into a stack-allocated JValue array, calls the Java method and turns the
 * returned reference into a managed object, string, list or bool. The static n_ functions work the
 * other way: Java calls them, they recover the managed instance and arguments from raw handles,
 * invoke the virtual C# member and return the result as a new local reference. The class handle
 * and every cached ID and delegate are static, so all instances share them once they are filled.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.IO;
using Java.Lang;
using Java.Util;
using SocialAuth.Util;

namespace SocialAuth
{
	/// <summary>
	/// <para>SocialAuthManager provides method to connect to different SocialNetworking providers.</para><para></para><para></para><title>Summary</title><simplesect kind="par"><title>Methods</title><para><list type="table"><item><term><tt><para>IAuthProvider connect(<see cref="T:Java.Util.Map`2" /> userData)</para></tt></term><description>Connects to provider on the basis of first provider key received in the user data map.</description></item><item><term><tt><para>IAuthProvider connect(<see cref="SocialAuth.Util.AccessGrant" /> accessGrant)</para></tt></term><description>Connect to provider by passing access grant .</description></item><item><term><tt><para>SocialAuth.Util.AccessGrant createAccessGrant(string providerId, string accessToken, string permission)</para></tt></term><description> This method returns access grant created using the provided details</description></item><item><term><tt><para>SocialAuth.Util.AccessGrant createAccessGrant(string providerId, <see cref="T:Java.Util.Map`2" /> claims, string permission)</para></tt></term><description> This method returns access grant created using the provided details</description></item><item><term><tt><para>bool disconnectProvider(string providerId)</para></tt></term><description>Disconnect the provider</description></item><item><term><tt><para>string getAuthenticationUrl(string providerId, string successUrl)</para></tt></term><description>Gets authenticated url for provided success url and provider name.</description></item><item><term><tt><para>string getAuthenticationUrl(string providerId, string successUrl, <see cref="SocialAuth.Permission" /> permission)</para></tt></term><description>Gets authenticated url for provided success url and provider name.</description></item><item><term><tt><para>IList&lt;string&gt; getConnectedProvidersIds()</para></tt></term><description>Gets list of connected Social Networking provider ids.</description></item><item><term><tt><para><see cref="SocialAuth.IAuthProvider" /> getCurrentAuthProvider()</para></tt></term><description>Gets the current authentication provider.</description></item><item><term><tt><para>IAuthProvider getProvider(string providerId)</para></tt></term><description>This method will return the instance of the connected provider.</description></item><item><term><tt><para><see cref="SocialAuth.SocialAuthConfig" /> getSocialAuthConfig()</para></tt></term><description>Gets the <see cref="SocialAuth.SocialAuthConfig" /> instance.</description></item><item><term><tt><para>bool isConnected(string providerId)</para></tt></term><description>Checks if the user is connected to the provider.</description></item><item><term><tt><para>IAuthProvider refreshToken(<see cref="SocialAuth.Util.AccessGrant" /> grant)</para></tt></term><description>Refresh access token using the provider specified in the grant.</description></item><item><term><tt><para>void setPermission(string providerId, <see cref="SocialAuth.Permission" /> permission)</para></tt></term><description>Sets the permission for the provider</description></item><item><term><tt><para>void setSocialAuthConfig(<see cref="SocialAuth.SocialAuthConfig" /> config)</para></tt></term><description>Sets the <see cref="SocialAuth.SocialAuthConfig" /> </description></item></list></para></simplesect>
	/// </summary>
	[global::Android.Runtime.Register ("org/brickred/socialauth/SocialAuthManager", DoNotGenerateAcw=true)]
	public class SocialAuthManager : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Holds the Java class handle. JNIEnv.FindClass receives it by ref inside class_ref and
		/// fills it on the first lookup; later lookups return the stored value. Its internal access
		/// makes it reachable from elsewhere in this assembly.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Method ID of the Java no-argument constructor. Only the branch that builds an exact
		/// SocialAuthManager fills and uses it; the subclass branch resolves its constructor from
		/// the subclass type instead.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public SocialAuthManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero Handle here means a Java object was
			// already bound to this instance before the constructor body ran. In that case no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must be backed by a Java object of its own Java type, not of
				// this class. The instance is therefore created from GetType() with the "()V"
				// signature rather than from class_ref. Otherwise Java calls on it could not reach
				// the subclass's overrides.
				if (GetType () != typeof (SocialAuthManager)) {
					// StartCreateInstance allocates the Java object and SetHandle takes ownership
					// of its local reference before FinishCreateInstance runs the Java
					// constructor. The managed peer is thus already bound if that constructor
					// calls back into C#.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is resolved from class_ref only once; later constructions of
				// the exact type reuse it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-step creation as the subclass branch, but on the wrapped class itself
				// using the cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Resolves the Java class on first access and returns the cached handle afterwards. Every
		/// method-ID lookup in this class goes through it, either directly or via ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/SocialAuthManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the level of the hierarchy this wrapper binds.
		/// Members compare GetType() with ThresholdType to choose a virtual or a non-virtual JNI
		/// call, and the non-virtual call is made against ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns the exact wrapper type. For an instance of a managed subclass, GetType() differs
		/// from this value, which sends every call in this class down the non-virtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SocialAuthManager); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object without creating a new one. transfer tells
		/// the base class whether to take ownership of javaReference or only borrow it.
		/// </summary>
		protected SocialAuthManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for the Java-to-C# callback of getConnectedProvidersIds. It is created on first
		/// request and then reused. Keeping it in a static field holds it alive for as long as
		/// native code may call it.
		/// </summary>
		static Delegate cb_getConnectedProvidersIds;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute; the runtime calls it
		/// when it binds the Java method for a managed subclass. JNINativeWrapper.CreateDelegate
		/// wraps n_GetConnectedProvidersIds so it can be called from native code.
		/// </summary>
		static Delegate GetGetConnectedProvidersIdsHandler ()
		{
			if (cb_getConnectedProvidersIds == null)
				cb_getConnectedProvidersIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectedProvidersIds);
			return cb_getConnectedProvidersIds;
		}

		/// <summary>
		/// Entry point from Java. native__this is borrowed (DoNotTransfer) because the Java caller
		/// owns that reference.
		/// </summary>
		static IntPtr n_GetConnectedProvidersIds (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.SocialAuthManager __this = global::Java.Lang.Object.GetObject<global::SocialAuth.SocialAuthManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually, so a subclass override supplies the list.
			// ToLocalJniHandle turns the managed list into a new java.util.List local reference,
			// which becomes the Java return value.
			return JavaList<string>.ToLocalJniHandle (__this.ConnectedProvidersIds);
		}
#pragma warning restore 0169

		static IntPtr id_getConnectedProvidersIds;
		/// <summary>
		/// Each read makes a fresh JNI call and wraps a new result; nothing is cached on the
		/// managed side between reads.
		/// </summary>
		public virtual global::System.Collections.Generic.IList<string> ConnectedProvidersIds {
			[Register ("getConnectedProvidersIds", "()Ljava/util/List;", "GetGetConnectedProvidersIdsHandler")]
			get {
				// The method ID is fetched from class_ref once and stored in the static field for
				// all later reads.
				if (id_getConnectedProvidersIds == IntPtr.Zero)
					id_getConnectedProvidersIds = JNIEnv.GetMethodID (class_ref, "getConnectedProvidersIds", "()Ljava/util/List;");
				// For an exact SocialAuthManager a normal virtual call is made. For a managed
				// subclass, a virtual call would dispatch to the subclass's Java peer and from
				// there back into the managed override. An override that calls base could then
				// recurse without end, so the non-virtual call runs this class's Java
				// implementation instead. That branch looks up its method ID on every call rather
				// than caching it.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getConnectedProvidersIds), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectedProvidersIds", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getCurrentAuthProvider, built lazily by the handler below and
		/// shared by all instances.
		/// </summary>
		static Delegate cb_getCurrentAuthProvider;
#pragma warning disable 0169
		static Delegate GetGetCurrentAuthProviderHandler ()
		{
			if (cb_getCurrentAuthProvider == null)
				cb_getCurrentAuthProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentAuthProvider);
			return cb_getCurrentAuthProvider;
		}

		/// <summary>
		/// Called from Java for a managed subclass. It reads the possibly overridden
		/// CurrentAuthProvider and returns it as a new local reference owned by the Java caller.
		/// </summary>
		static IntPtr n_GetCurrentAuthProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.SocialAuthManager __this = global::Java.Lang.Object.GetObject<global::SocialAuth.SocialAuthManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentAuthProvider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getter. The non-virtual branch below does not use it and performs
		/// its own lookup.
		/// </summary>
		static IntPtr id_getCurrentAuthProvider;
		/// <summary>
		/// <para>Gets the current authentication provider.</para><para></para>
		/// </summary>
		/// <returns>
		/// <para>the AuthProvider </para>
		/// </returns>
		/// <java-name>
		/// getCurrentAuthProvider
		/// </java-name>
		public virtual IAuthProvider CurrentAuthProvider {
			[Register ("getCurrentAuthProvider", "()Lorg/brickred/socialauth/AuthProvider;", "GetGetCurrentAuthProviderHandler")]
			get {
				// Resolved once from class_ref with the JNI signature that names the Java
				// AuthProvider return type.
				if (id_getCurrentAuthProvider == IntPtr.Zero)
					id_getCurrentAuthProvider = JNIEnv.GetMethodID (class_ref, "getCurrentAuthProvider", "()Lorg/brickred/socialauth/AuthProvider;");
				// GetObject with TransferLocalRef takes ownership of the local reference returned
				// by Java, so no DeleteLocalRef is needed here. The result is exposed through the
				// IAuthProvider interface, whatever concrete provider class Java returns.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentAuthProvider), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentAuthProvider", "()Lorg/brickred/socialauth/AuthProvider;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The config property needs two callback delegates, one per accessor, because Java sees
		/// getSocialAuthConfig and setSocialAuthConfig as separate methods.
		/// </summary>
		static Delegate cb_getSocialAuthConfig;
		static Delegate cb_setSocialAuthConfig_Lorg_brickred_socialauth_SocialAuthConfig_;
#pragma warning disable 0169
		static Delegate GetGetSocialAuthConfigHandler ()
		{
			if (cb_getSocialAuthConfig == null)
				cb_getSocialAuthConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSocialAuthConfig);
			return cb_getSocialAuthConfig;
		}

		/// <summary>
		/// Java-side entry for the getter. The managed property is read virtually and its value is
		/// handed back as a new local reference.
		/// </summary>
		static IntPtr n_GetSocialAuthConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.SocialAuthManager __this = global::Java.Lang.Object.GetObject<global::SocialAuth.SocialAuthManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SocialAuthConfig);
		}

		/// <summary>
		/// Java calls this when setSocialAuthConfig is invoked on a managed subclass. Both incoming
		/// handles are borrowed, and the config is wrapped before being assigned through the
		/// virtual setter.
		/// </summary>
		static void n_SetSocialAuthConfig_Lorg_brickred_socialauth_SocialAuthConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.SocialAuthManager __this = global::Java.Lang.Object.GetObject<global::SocialAuth.SocialAuthManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject with DoNotTransfer wraps the argument without taking over the caller's
			// reference, which Java still owns after this returns.
			global::SocialAuth.SocialAuthConfig p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.SocialAuthConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SocialAuthConfig = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java setter returns void, so its delegate is an Action over jnienv, this and the
		/// argument rather than a Func.
		/// </summary>
		static Delegate GetSetSocialAuthConfig_Lorg_brickred_socialauth_SocialAuthConfig_Handler ()
		{
			if (cb_setSocialAuthConfig_Lorg_brickred_socialauth_SocialAuthConfig_ == null)
				cb_setSocialAuthConfig_Lorg_brickred_socialauth_SocialAuthConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSocialAuthConfig_Lorg_brickred_socialauth_SocialAuthConfig_);
			return cb_setSocialAuthConfig_Lorg_brickred_socialauth_SocialAuthConfig_;
		}

		/// <summary>
		/// The two accessors keep separate cached IDs because they are distinct Java methods with
		/// different signatures.
		/// </summary>
		static IntPtr id_getSocialAuthConfig;
		static IntPtr id_setSocialAuthConfig_Lorg_brickred_socialauth_SocialAuthConfig_;
		/// <summary>
		/// <para>Sets the <see cref="SocialAuth.SocialAuthConfig" /> </para>
		/// </summary>
		/// <java-name>
		/// setSocialAuthConfig
		/// </java-name>
		public virtual unsafe global::SocialAuth.SocialAuthConfig SocialAuthConfig {
			[Register ("getSocialAuthConfig", "()Lorg/brickred/socialauth/SocialAuthConfig;", "GetGetSocialAuthConfigHandler")]
			get {
				// The getter follows the same lookup-once and virtual-or-non-virtual pattern as
				// the other reads in this class.
				if (id_getSocialAuthConfig == IntPtr.Zero)
					id_getSocialAuthConfig = JNIEnv.GetMethodID (class_ref, "getSocialAuthConfig", "()Lorg/brickred/socialauth/SocialAuthConfig;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.SocialAuthConfig> (JNIEnv.CallObjectMethod  (Handle, id_getSocialAuthConfig), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.SocialAuthConfig> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSocialAuthConfig", "()Lorg/brickred/socialauth/SocialAuthConfig;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSocialAuthConfig", "(Lorg/brickred/socialauth/SocialAuthConfig;)V", "GetSetSocialAuthConfig_Lorg_brickred_socialauth_SocialAuthConfig_Handler")]
			set {
				// Setter ID resolved once, using the signature that takes the config and returns
				// void.
				if (id_setSocialAuthConfig_Lorg_brickred_socialauth_SocialAuthConfig_ == IntPtr.Zero)
					id_setSocialAuthConfig_Lorg_brickred_socialauth_SocialAuthConfig_ = JNIEnv.GetMethodID (class_ref, "setSocialAuthConfig", "(Lorg/brickred/socialauth/SocialAuthConfig;)V");
				// One JValue slot on the stack holds the argument. The config is a Java-backed
				// object, so its existing handle goes in directly and no local reference is
				// created or deleted.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Void calls: CallVoidMethod for the exact type, CallNonvirtualVoidMethod against
				// ThresholdClass for subclasses, for the same recursion reason as the reads.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSocialAuthConfig_Lorg_brickred_socialauth_SocialAuthConfig_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSocialAuthConfig", "(Lorg/brickred/socialauth/SocialAuthConfig;)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegate for connect(Map). It is separate from the AccessGrant overload's
		/// delegate because Java distinguishes the two overloads by signature.
		/// </summary>
		static Delegate cb_connect_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetConnect_Ljava_util_Map_Handler ()
		{
			if (cb_connect_Ljava_util_Map_ == null)
				cb_connect_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Connect_Ljava_util_Map_);
			return cb_connect_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-side entry for connect(Map): the borrowed map handle is converted and passed to the
		/// virtual Connect.
		/// </summary>
		static IntPtr n_Connect_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.SocialAuthManager __this = global::Java.Lang.Object.GetObject<global::SocialAuth.SocialAuthManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming java.util.Map is borrowed and converted to IDictionary<string, string>
			// so a managed override receives a normal dictionary.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Connect (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for connect(Map). The full signature is needed to tell this overload apart
		/// from connect(AccessGrant).
		/// </summary>
		static IntPtr id_connect_Ljava_util_Map_;
		/// <summary>
		/// <para>Connects to provider on the basis of first provider key received in the user data map.</para><para></para>
		/// </summary>
		/// <returns>
		/// <para>AuthProvider instance</para>
		/// </returns>
		/// <java-name>
		/// connect
		/// </java-name>
		[Register ("connect", "(Ljava/util/Map;)Lorg/brickred/socialauth/AuthProvider;", "GetConnect_Ljava_util_Map_Handler")]
		public virtual unsafe global::SocialAuth.IAuthProvider Connect (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// Resolved once; the signature's Map parameter and AuthProvider return must match the
			// Java method exactly, or GetMethodID fails.
			if (id_connect_Ljava_util_Map_ == IntPtr.Zero)
				id_connect_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/util/Map;)Lorg/brickred/socialauth/AuthProvider;");
			// The dictionary becomes a Java Map local reference, which this method owns and must
			// free.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			// The try/finally runs DeleteLocalRef even when the Java call throws. Failing calls
			// then do not leave local references behind in the thread's limited JNI local
			// reference table.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (JNIEnv.CallObjectMethod  (Handle, id_connect_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Ljava/util/Map;)Lorg/brickred/socialauth/AuthProvider;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed only after the call returns, because Java reads the map during the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for connect(AccessGrant), created lazily like the others.
		/// </summary>
		static Delegate cb_connect_Lorg_brickred_socialauth_util_AccessGrant_;
#pragma warning disable 0169
		static Delegate GetConnect_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			if (cb_connect_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_connect_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Connect_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_connect_Lorg_brickred_socialauth_util_AccessGrant_;
		}

		/// <summary>
		/// Java-side entry: the grant handle is borrowed and wrapped, then the virtual Connect
		/// overload for AccessGrant is called.
		/// </summary>
		static IntPtr n_Connect_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.SocialAuthManager __this = global::Java.Lang.Object.GetObject<global::SocialAuth.SocialAuthManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The grant is wrapped with GetObject rather than converted, because AccessGrant is
			// itself a Java-backed wrapper type.
			global::SocialAuth.Util.AccessGrant p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Connect (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of connect(AccessGrant), separate from the Map overload's ID.
		/// </summary>
		static IntPtr id_connect_Lorg_brickred_socialauth_util_AccessGrant_;
		/// <summary>
		/// <para>Connect to provider by passing access grant . </para><para></para>
		/// </summary>
		/// <returns>
		/// <para>AuthProvider instance</para>
		/// </returns>
		/// <java-name>
		/// connect
		/// </java-name>
		[Register ("connect", "(Lorg/brickred/socialauth/util/AccessGrant;)Lorg/brickred/socialauth/AuthProvider;", "GetConnect_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
		public virtual unsafe global::SocialAuth.IAuthProvider Connect (global::SocialAuth.Util.AccessGrant p0)
		{
			if (id_connect_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
				id_connect_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "connect", "(Lorg/brickred/socialauth/util/AccessGrant;)Lorg/brickred/socialauth/AuthProvider;");
			// No try/finally here: the grant goes in by its own handle, so this method creates no
			// local reference that would need deleting.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned provider reference is taken over by the wrapper through
			// TransferLocalRef, exactly as in the Map overload.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (JNIEnv.CallObjectMethod  (Handle, id_connect_Lorg_brickred_socialauth_util_AccessGrant_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Lorg/brickred/socialauth/util/AccessGrant;)Lorg/brickred/socialauth/AuthProvider;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Three string parameters plus jnienv and this make five IntPtr inputs and one IntPtr
		/// result, hence the six-type Func.
		/// </summary>
		static Delegate cb_createAccessGrant_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateAccessGrant_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createAccessGrant_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createAccessGrant_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAccessGrant_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_createAccessGrant_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for createAccessGrant with three strings. Each string is read without
		/// taking ownership, and the grant built by the virtual method is returned as a new local
		/// reference.
		/// </summary>
		static IntPtr n_CreateAccessGrant_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::SocialAuth.SocialAuthManager __this = global::Java.Lang.Object.GetObject<global::SocialAuth.SocialAuthManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer reads the Java string into a .NET string and leaves the
			// caller's reference intact.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateAccessGrant (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the three-string overload. The signature with java.util.Map in the middle
		/// belongs to the other overload.
		/// </summary>
		static IntPtr id_createAccessGrant_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// <para> This method returns access grant created using the provided details</para><para></para>
		/// </summary>
		/// <returns>
		/// <para>AccessGrant instance</para>
		/// </returns>
		/// <java-name>
		/// createAccessGrant
		/// </java-name>
		[Register ("createAccessGrant", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/brickred/socialauth/util/AccessGrant;", "GetCreateAccessGrant_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::SocialAuth.Util.AccessGrant CreateAccessGrant (string p0, string p1, string p2)
		{
			if (id_createAccessGrant_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createAccessGrant_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createAccessGrant", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/brickred/socialauth/util/AccessGrant;");
			// Each string becomes its own new Java string local reference. All three are released
			// in the finally block once the call is done.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three stack slots, filled in parameter order, because JNI matches arguments to
				// the signature by position.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// The returned AccessGrant reference is owned by the new wrapper from here on.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod  (Handle, id_createAccessGrant_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createAccessGrant", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/brickred/socialauth/util/AccessGrant;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the three local references created above, whether the call returned
				// normally or threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Callback delegate for the createAccessGrant overload whose middle parameter is a map.
		/// </summary>
		static Delegate cb_createAccessGrant_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateAccessGrant_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_createAccessGrant_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_createAccessGrant_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAccessGrant_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_);
			return cb_createAccessGrant_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for the map overload: two strings and one map are converted from
		/// borrowed handles before the virtual call.
		/// </summary>
		static IntPtr n_CreateAccessGrant_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::SocialAuth.SocialAuthManager __this = global::Java.Lang.Object.GetObject<global::SocialAuth.SocialAuthManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The middle Java Map is converted to IDictionary<string, string>, while the outer two
			// arguments go through GetString.
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateAccessGrant (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the (String, Map, String) signature.
		/// </summary>
		static IntPtr id_createAccessGrant_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		/// <summary>
		/// <para> This method returns access grant created using the provided details</para><para></para>
		/// </summary>
		/// <returns>
		/// <para>AccessGrant instance</para>
		/// </returns>
		/// <java-name>
		/// createAccessGrant
		/// </java-name>
		[Register ("createAccessGrant", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/AccessGrant;", "GetCreateAccessGrant_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual unsafe global::SocialAuth.Util.AccessGrant CreateAccessGrant (string p0, global::System.Collections.Generic.IDictionary<string, string> p1, string p2)
		{
			if (id_createAccessGrant_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_createAccessGrant_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createAccessGrant", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/AccessGrant;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The middle argument is converted with JavaDictionary rather than NewString, but like
			// the two strings it yields a local reference that must be freed below.
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// Same virtual or non-virtual choice as the other members; only the method ID and
				// signature differ.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod  (Handle, id_createAccessGrant_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createAccessGrant", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/AccessGrant;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three temporary references are released here, including the converted map.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Callback delegate for disconnectProvider; its Func ends in bool because the Java method
		/// returns a boolean.
		/// </summary>
		static Delegate cb_disconnectProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDisconnectProvider_Ljava_lang_String_Handler ()
		{
			if (cb_disconnectProvider_Ljava_lang_String_ == null)
				cb_disconnectProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DisconnectProvider_Ljava_lang_String_);
			return cb_disconnectProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for disconnectProvider; only the provider id string needs converting.
		/// </summary>
		static bool n_DisconnectProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.SocialAuthManager __this = global::Java.Lang.Object.GetObject<global::SocialAuth.SocialAuthManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A bool result needs no handle conversion and goes straight back to Java.
			return __this.DisconnectProvider (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for disconnectProvider with the string-to-boolean signature
		/// "(Ljava/lang/String;)Z".
		/// </summary>
		static IntPtr id_disconnectProvider_Ljava_lang_String_;
		/// <summary>
		/// <para>Disconnect the provider</para><para></para>
		/// </summary>
		/// <returns>
		/// <para>Success as a boolean</para>
		/// </returns>
		/// <java-name>
		/// disconnectProvider
		/// </java-name>
		[Register ("disconnectProvider", "(Ljava/lang/String;)Z", "GetDisconnectProvider_Ljava_lang_String_Handler")]
		public virtual unsafe bool DisconnectProvider (string p0)
		{
			if (id_disconnectProvider_Ljava_lang_String_ == IntPtr.Zero)
				id_disconnectProvider_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "disconnectProvider", "(Ljava/lang/String;)Z");
			// The provider id becomes a temporary Java string, released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallBooleanMethod and its non-virtual form return a plain bool, so no object
				// wrapping or ownership transfer happens on this path.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_disconnectProvider_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disconnectProvider", "(Ljava/lang/String;)Z"), __args);
			} finally {
				// Releases the provider id string whether or not Java threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for the two-string getAuthenticationUrl overload.
		/// </summary>
		static Delegate cb_getAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_);
			return cb_getAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry: reads both strings and passes them to the virtual GetAuthenticationUrl.
		/// </summary>
		static IntPtr n_GetAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::SocialAuth.SocialAuthManager __this = global::Java.Lang.Object.GetObject<global::SocialAuth.SocialAuthManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed result string is turned into a new Java string local reference for the
			// caller.
			return JNIEnv.NewString (__this.GetAuthenticationUrl (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the overload without a Permission argument.
		/// </summary>
		static IntPtr id_getAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// <para>Gets authenticated url for provided success url and provider name.</para><para></para>
		/// </summary>
		/// <returns>
		/// <para>authenticate url as string</para>
		/// </returns>
		/// <java-name>
		/// getAuthenticationUrl
		/// </java-name>
		[Register ("getAuthenticationUrl", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetAuthenticationUrl (string p0, string p1)
		{
			if (id_getAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAuthenticationUrl", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Both strings get their own temporary Java references, in argument order.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// GetString with TransferLocalRef reads the returned java.lang.String and releases
				// its local reference in one step.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthenticationUrl", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The two argument strings are freed after the call. The result reference was
				// already handled by GetString.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback delegate for the getAuthenticationUrl overload that also takes a Permission.
		/// </summary>
		static Delegate cb_getAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_Permission_;
#pragma warning disable 0169
		static Delegate GetGetAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_Permission_Handler ()
		{
			if (cb_getAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_Permission_ == null)
				cb_getAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_Permission_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_Permission_);
			return cb_getAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_Permission_;
		}

		/// <summary>
		/// Java-side entry for the three-argument overload: two strings plus a borrowed Permission
		/// handle.
		/// </summary>
		static IntPtr n_GetAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_Permission_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::SocialAuth.SocialAuthManager __this = global::Java.Lang.Object.GetObject<global::SocialAuth.SocialAuthManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Permission is a Java-backed wrapper, so its borrowed handle is wrapped with
			// GetObject instead of being read as a string.
			global::SocialAuth.Permission p2 = global::Java.Lang.Object.GetObject<global::SocialAuth.Permission> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetAuthenticationUrl (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the overload whose signature ends with the Permission parameter.
		/// </summary>
		static IntPtr id_getAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_Permission_;
		/// <summary>
		/// <para>Gets authenticated url for provided success url and provider name.</para><para></para>
		/// </summary>
		/// <returns>
		/// <para>authenticate url as string</para>
		/// </returns>
		/// <java-name>
		/// getAuthenticationUrl
		/// </java-name>
		[Register ("getAuthenticationUrl", "(Ljava/lang/String;Ljava/lang/String;Lorg/brickred/socialauth/Permission;)Ljava/lang/String;", "GetGetAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_Permission_Handler")]
		public virtual unsafe string GetAuthenticationUrl (string p0, string p1, global::SocialAuth.Permission p2)
		{
			if (id_getAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_Permission_ == IntPtr.Zero)
				id_getAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_Permission_ = JNIEnv.GetMethodID (class_ref, "getAuthenticationUrl", "(Ljava/lang/String;Ljava/lang/String;Lorg/brickred/socialauth/Permission;)Ljava/lang/String;");
			// Only the two strings need new local references. The permission goes in by its
			// existing handle, so the finally block deletes just two references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Slot 2 carries the Permission object's own handle; nothing is allocated for it.
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAuthenticationUrl_Ljava_lang_String_Ljava_lang_String_Lorg_brickred_socialauth_Permission_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthenticationUrl", "(Ljava/lang/String;Ljava/lang/String;Lorg/brickred/socialauth/Permission;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the two references created above are deleted; the permission's handle
				// belongs to its wrapper and is left alone.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback delegate for getProvider, created once and then reused.
		/// </summary>
		static Delegate cb_getProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetProvider_Ljava_lang_String_Handler ()
		{
			if (cb_getProvider_Ljava_lang_String_ == null)
				cb_getProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProvider_Ljava_lang_String_);
			return cb_getProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for getProvider: converts the id and returns the virtual method's
		/// provider as a new local reference.
		/// </summary>
		static IntPtr n_GetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.SocialAuthManager __this = global::Java.Lang.Object.GetObject<global::SocialAuth.SocialAuthManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetProvider (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getProvider, which takes a provider id and returns an AuthProvider.
		/// </summary>
		static IntPtr id_getProvider_Ljava_lang_String_;
		/// <summary>
		/// <para>This method will return the instance of the connected provider.</para><para></para>
		/// </summary>
		/// <returns>
		/// <para>the AuthProvider as IAuthProvider.</para>
		/// </returns>
		/// <java-name>
		/// getProvider
		/// </java-name>
		[Register ("getProvider", "(Ljava/lang/String;)Lorg/brickred/socialauth/AuthProvider;", "GetGetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::SocialAuth.IAuthProvider GetProvider (string p0)
		{
			if (id_getProvider_Ljava_lang_String_ == IntPtr.Zero)
				id_getProvider_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getProvider", "(Ljava/lang/String;)Lorg/brickred/socialauth/AuthProvider;");
			// The provider id is turned into a temporary Java string that exists only for the
			// duration of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned provider is wrapped as IAuthProvider, taking over Java's returned
				// local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (JNIEnv.CallObjectMethod  (Handle, id_getProvider_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProvider", "(Ljava/lang/String;)Lorg/brickred/socialauth/AuthProvider;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary id string on both the success and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for isConnected; like disconnectProvider, its Func ends in bool.
		/// </summary>
		static Delegate cb_isConnected_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsConnected_Ljava_lang_String_Handler ()
		{
			if (cb_isConnected_Ljava_lang_String_ == null)
				cb_isConnected_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsConnected_Ljava_lang_String_);
			return cb_isConnected_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for isConnected: reads the borrowed id and calls the virtual
		/// IsConnected.
		/// </summary>
		static bool n_IsConnected_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.SocialAuthManager __this = global::Java.Lang.Object.GetObject<global::SocialAuth.SocialAuthManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed bool result is returned to Java unchanged, with no reference to manage.
			return __this.IsConnected (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isConnected, signature "(Ljava/lang/String;)Z".
		/// </summary>
		static IntPtr id_isConnected_Ljava_lang_String_;
		/// <summary>
		/// <para>Checks if the user is connected to the provider.</para><para></para>
		/// </summary>
		/// <returns>
		/// <para>true if the user is connected</para>
		/// </returns>
		/// <java-name>
		/// isConnected
		/// </java-name>
		[Register ("isConnected", "(Ljava/lang/String;)Z", "GetIsConnected_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsConnected (string p0)
		{
			if (id_isConnected_Ljava_lang_String_ == IntPtr.Zero)
				id_isConnected_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isConnected", "(Ljava/lang/String;)Z");
			// A temporary Java string for the provider id, paired with the DeleteLocalRef in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Boolean call in either form; the subclass branch again looks up the ID on
				// ThresholdClass for each call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isConnected_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isConnected", "(Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for refreshToken, which takes a grant and returns a provider.
		/// </summary>
		static Delegate cb_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_;
#pragma warning disable 0169
		static Delegate GetRefreshToken_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			if (cb_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RefreshToken_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_;
		}

		/// <summary>
		/// Java-side entry for refreshToken: the grant is borrowed and wrapped, then passed to the
		/// virtual RefreshToken.
		/// </summary>
		static IntPtr n_RefreshToken_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.SocialAuthManager __this = global::Java.Lang.Object.GetObject<global::SocialAuth.SocialAuthManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.AccessGrant p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The provider from the managed call is returned as a new local reference owned by the
			// Java caller.
			return JNIEnv.ToLocalJniHandle (__this.RefreshToken (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for refreshToken. Its signature matches connect(AccessGrant) apart from the
		/// method name.
		/// </summary>
		static IntPtr id_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_;
		/// <summary>
		/// <para>Refresh access token using the provider specified in the grant.</para><para></para>
		/// </summary>
		/// <returns>
		/// <para>AuthProvider instance</para>
		/// </returns>
		/// <java-name>
		/// refreshToken
		/// </java-name>
		[Register ("refreshToken", "(Lorg/brickred/socialauth/util/AccessGrant;)Lorg/brickred/socialauth/AuthProvider;", "GetRefreshToken_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
		public virtual unsafe global::SocialAuth.IAuthProvider RefreshToken (global::SocialAuth.Util.AccessGrant p0)
		{
			if (id_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
				id_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "refreshToken", "(Lorg/brickred/socialauth/util/AccessGrant;)Lorg/brickred/socialauth/AuthProvider;");
			// As in connect(AccessGrant), the grant travels by its own handle, so no try/finally
			// or DeleteLocalRef is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned provider reference is transferred to the new IAuthProvider wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (JNIEnv.CallObjectMethod  (Handle, id_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refreshToken", "(Lorg/brickred/socialauth/util/AccessGrant;)Lorg/brickred/socialauth/AuthProvider;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for setPermission, a void method taking a string and a Permission.
		/// </summary>
		static Delegate cb_setPermission_Ljava_lang_String_Lorg_brickred_socialauth_Permission_;
#pragma warning disable 0169
		static Delegate GetSetPermission_Ljava_lang_String_Lorg_brickred_socialauth_Permission_Handler ()
		{
			if (cb_setPermission_Ljava_lang_String_Lorg_brickred_socialauth_Permission_ == null)
				cb_setPermission_Ljava_lang_String_Lorg_brickred_socialauth_Permission_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPermission_Ljava_lang_String_Lorg_brickred_socialauth_Permission_);
			return cb_setPermission_Ljava_lang_String_Lorg_brickred_socialauth_Permission_;
		}

		/// <summary>
		/// Java-side entry for setPermission: converts both borrowed arguments and calls the
		/// virtual SetPermission.
		/// </summary>
		static void n_SetPermission_Ljava_lang_String_Lorg_brickred_socialauth_Permission_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::SocialAuth.SocialAuthManager __this = global::Java.Lang.Object.GetObject<global::SocialAuth.SocialAuthManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Permission handle is wrapped rather than converted, matching how the managed
			// side passes it out.
			global::SocialAuth.Permission p1 = global::Java.Lang.Object.GetObject<global::SocialAuth.Permission> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetPermission (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setPermission with the (String, Permission) void signature.
		/// </summary>
		static IntPtr id_setPermission_Ljava_lang_String_Lorg_brickred_socialauth_Permission_;
		/// <summary>
		/// <para>Sets the permission for the provider</para><para></para>
		/// </summary>
		/// <java-name>
		/// setPermission
		/// </java-name>
		[Register ("setPermission", "(Ljava/lang/String;Lorg/brickred/socialauth/Permission;)V", "GetSetPermission_Ljava_lang_String_Lorg_brickred_socialauth_Permission_Handler")]
		public virtual unsafe void SetPermission (string p0, global::SocialAuth.Permission p1)
		{
			if (id_setPermission_Ljava_lang_String_Lorg_brickred_socialauth_Permission_ == IntPtr.Zero)
				id_setPermission_Ljava_lang_String_Lorg_brickred_socialauth_Permission_ = JNIEnv.GetMethodID (class_ref, "setPermission", "(Ljava/lang/String;Lorg/brickred/socialauth/Permission;)V");
			// Only the provider id needs a temporary Java string; the permission is passed by its
			// existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// Slot 1 holds the Permission's own handle, so the finally block releases just one
				// reference.
				__args [1] = new JValue (p1);
				// Void call, virtual for the exact type and non-virtual against ThresholdClass for
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPermission_Ljava_lang_String_Lorg_brickred_socialauth_Permission_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPermission", "(Ljava/lang/String;Lorg/brickred/socialauth/Permission;)V"), __args);
			} finally {
				// Frees the provider id string after the call, even if it threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
