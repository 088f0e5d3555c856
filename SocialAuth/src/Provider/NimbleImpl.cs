/*
 * Exposes a Java OAuth provider class to managed code. Property reads and method calls are
 * forwarded across JNI to the Java object held in Handle, and the results come back as managed
 * wrappers, lists, dictionaries, strings and streams. In the other direction, Java reaches managed
 * overrides through the static n_ callbacks, whose delegates are built and cached by the
 * Get...Handler methods named in the Register attributes. The class handle, method IDs and
 * delegates sit in static fields that are filled on first use and then shared by all instances. A
 * forwarding member can only work once the constructor has bound Handle to a Java object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace SocialAuth.Provider
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='NimbleImpl']"
	[global::Android.Runtime.Register ("org/brickred/socialauth/provider/NimbleImpl", DoNotGenerateAcw=true)]
	public class NimbleImpl : global::SocialAuth.AbstractProvider {
		/// <summary>
		/// JNI reference to the Java class. It is filled by the first read of class_ref and then
		/// shared by all instances. The new modifier hides the base class field of the same name,
		/// so this type resolves its own Java class rather than the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class lazily. The first read finds the class and stores it in
		/// java_class_handle through the ref argument, and later reads return the stored reference.
		/// The method-ID lookups in this class start from this value, either directly or through
		/// ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/provider/NimbleImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class passed to the nonvirtual calls below, so JNI runs this class's own Java
		/// method body rather than any override registered for a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() at the top of each forwarding member. When they are equal, the
		/// object is exactly NimbleImpl and an ordinary virtual JNI call is made. A managed
		/// subclass, say MyProvider, gives typeof(MyProvider), so the test fails and the nonvirtual
		/// branch is taken.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NimbleImpl); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer decides
		/// whether this wrapper takes over the reference in javaReference or leaves it with the
		/// caller. GetObject uses this path when Java hands back an instance.
		/// </summary>
		protected NimbleImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI ID of the Java constructor that takes an OAuthConfig. It is looked up once, on the
		/// first direct construction of a plain NimbleImpl, and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='NimbleImpl']/constructor[@name='NimbleImpl' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.OAuthConfig']]"
		[Register (".ctor", "(Lorg/brickred/socialauth/util/OAuthConfig;)V", "")]
		public NimbleImpl (global::SocialAuth.Util.OAuthConfig p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally empty here. If a handle is
			// already present, a Java object is bound and no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				// One argument slot on the stack for the OAuthConfig, so nothing has to be freed
				// afterwards. JValue(p0) carries the Java handle of the managed config wrapper.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass needs a Java object of the Java type registered for that
				// subclass, so that Java can call back into its overrides. For that reason,
				// creation goes by the runtime type and the signature rather than through
				// NimbleImpl's class and the cached constructor ID.
				if (GetType () != typeof (NimbleImpl)) {
					// StartCreateInstance allocates the object and returns a local reference.
					// SetHandle takes that reference over (TransferLocalRef), so it must not be
					// deleted here.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/brickred/socialauth/util/OAuthConfig;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only now, after Handle is set, with the same
					// argument array. Splitting allocation from construction lets the wrapper hold
					// its handle before the Java constructor body executes.
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/brickred/socialauth/util/OAuthConfig;)V", __args);
					// Without this return, execution would fall through to the direct path and
					// create a second Java object, replacing the handle just set.
					return;
				}

				// The constructor ID is fetched on the first direct construction only. Later
				// constructions reuse the static value.
				if (id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_ == IntPtr.Zero)
					id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/util/OAuthConfig;)V");
				// Exact NimbleImpl: the same two-step creation, using the cached class reference
				// and constructor ID instead of the runtime type.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_, __args);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed getAccessGrant entry point. It is created once and kept
		/// in a static field, so repeated registrations share one instance and it stays reachable.
		/// </summary>
		static Delegate cb_getAccessGrant;
#pragma warning disable 0169
		/// <summary>
		/// Called only by name, through the third string of the Register attribute on the
		/// AccessGrant getter, which is why nothing in managed code calls it directly. It wraps
		/// n_GetAccessGrant with JNINativeWrapper.CreateDelegate on the first request and returns
		/// the cached delegate after that.
		/// </summary>
		static Delegate GetGetAccessGrantHandler ()
		{
			if (cb_getAccessGrant == null)
				cb_getAccessGrant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessGrant);
			return cb_getAccessGrant;
		}

		/// <summary>
		/// Entry from Java into managed code. The wrapper for native__this is recovered with
		/// DoNotTransfer because Java still owns that reference during the call. AccessGrant is
		/// then read through the managed property, so a subclass override runs, and the result is
		/// returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAccessGrant (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.NimbleImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.NimbleImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AccessGrant);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setAccessGrant entry point. It is built on first request by the
		/// handler method below.
		/// </summary>
		static Delegate cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the AccessGrant setter. It wraps the n_ setter
		/// callback once and returns the cached delegate on later requests.
		/// </summary>
		static Delegate GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			if (cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		}

		/// <summary>
		/// Entry from Java for setAccessGrant. Both the receiver and the argument are wrapped with
		/// DoNotTransfer, leaving the references with Java. The value is then assigned through the
		/// managed property, so any setter override in a subclass runs.
		/// </summary>
		static void n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.NimbleImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.NimbleImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.AccessGrant p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AccessGrant = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of getAccessGrant, filled on the first read of the property.
		/// </summary>
		static IntPtr id_getAccessGrant;
		/// <summary>
		/// JNI ID of setAccessGrant. It is filled independently, on the first write, so a property
		/// that is only read never resolves it.
		/// </summary>
		static IntPtr id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		/// <summary>
		/// Forwards both accessors to the Java getter and setter. A managed override can call
		/// base.AccessGrant to reach the Java implementation.
		/// </summary>
		public override unsafe global::SocialAuth.Util.AccessGrant AccessGrant {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='NimbleImpl']/method[@name='getAccessGrant' and count(parameter)=0]"
			[Register ("getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;", "GetGetAccessGrantHandler")]
			get {
				if (id_getAccessGrant == IntPtr.Zero)
					id_getAccessGrant = JNIEnv.GetMethodID (class_ref, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;");
				// Exact type: virtual call on the Java object. The returned local reference goes
				// to GetObject with TransferLocalRef, so the wrapper owns it and no DeleteLocalRef
				// is needed. For a subclass, the nonvirtual call runs NimbleImpl's Java method, so
				// an override that reads base.AccessGrant does not loop back into itself through
				// the Java callback. That branch looks the method ID up again on each call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod  (Handle, id_getAccessGrant), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='NimbleImpl']/method[@name='setAccessGrant' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.util.AccessGrant']]"
			[Register ("setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V", "GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
			set {
				// The setter resolves its own ID on first use, separately from the getter.
				if (id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
					id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V");
				// One argument slot holding the Java handle of value. No local reference is
				// created, so there is nothing to delete afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule as the getter: virtual for exact NimbleImpl, nonvirtual
				// through ThresholdClass for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getContactList entry point, built by the handler method below on
		/// first request.
		/// </summary>
		static Delegate cb_getContactList;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ContactList. It builds the delegate once and reuses
		/// it after that.
		/// </summary>
		static Delegate GetGetContactListHandler ()
		{
			if (cb_getContactList == null)
				cb_getContactList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContactList);
			return cb_getContactList;
		}

		/// <summary>
		/// Entry from Java. It reads ContactList through the managed property, so an override can
		/// supply the list. JavaList&lt;Contact&gt;.ToLocalJniHandle turns the managed list into a
		/// Java list reference that is returned as a local reference.
		/// </summary>
		static IntPtr n_GetContactList (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.NimbleImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.NimbleImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::SocialAuth.Contact>.ToLocalJniHandle (__this.ContactList);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of getContactList, filled on the first read.
		/// </summary>
		static IntPtr id_getContactList;
		public override global::System.Collections.Generic.IList<global::SocialAuth.Contact> ContactList {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='NimbleImpl']/method[@name='getContactList' and count(parameter)=0]"
			[Register ("getContactList", "()Ljava/util/List;", "GetGetContactListHandler")]
			get {
				if (id_getContactList == IntPtr.Zero)
					id_getContactList = JNIEnv.GetMethodID (class_ref, "getContactList", "()Ljava/util/List;");
				// The Java List reference goes to JavaList<Contact>.FromJniHandle with
				// TransferLocalRef, so the returned IList takes over the local reference. The else
				// branch is the nonvirtual subclass path described for AccessGrant.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::SocialAuth.Contact>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getContactList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::SocialAuth.Contact>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContactList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getOauthStrategy entry point.
		/// </summary>
		static Delegate cb_getOauthStrategy;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OauthStrategy. It wraps n_GetOauthStrategy once.
		/// </summary>
		static Delegate GetGetOauthStrategyHandler ()
		{
			if (cb_getOauthStrategy == null)
				cb_getOauthStrategy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOauthStrategy);
			return cb_getOauthStrategy;
		}

		/// <summary>
		/// Entry from Java. It reads the protected OauthStrategy through the managed property, so a
		/// subclass can supply its own strategy, and returns it as a local reference.
		/// </summary>
		static IntPtr n_GetOauthStrategy (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.NimbleImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.NimbleImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OauthStrategy);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of getOauthStrategy, filled on the first read.
		/// </summary>
		static IntPtr id_getOauthStrategy;
		/// <summary>
		/// Protected, so it is reachable from subclasses and from the Java callback but not from
		/// outside callers. The Java result is converted with GetObject into the IOAuthStrategyBase
		/// interface type.
		/// </summary>
		protected override global::SocialAuth.OauthStrategy.IOAuthStrategyBase OauthStrategy {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='NimbleImpl']/method[@name='getOauthStrategy' and count(parameter)=0]"
			[Register ("getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;", "GetGetOauthStrategyHandler")]
			get {
				if (id_getOauthStrategy == IntPtr.Zero)
					id_getOauthStrategy = JNIEnv.GetMethodID (class_ref, "getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;");
				// Local reference ownership passes to the wrapper via TransferLocalRef. The
				// subclass branch calls NimbleImpl's Java method nonvirtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.IOAuthStrategyBase> (JNIEnv.CallObjectMethod  (Handle, id_getOauthStrategy), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.IOAuthStrategyBase> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getPluginsList entry point.
		/// </summary>
		static Delegate cb_getPluginsList;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PluginsList. It builds the delegate on first request.
		/// </summary>
		static Delegate GetGetPluginsListHandler ()
		{
			if (cb_getPluginsList == null)
				cb_getPluginsList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPluginsList);
			return cb_getPluginsList;
		}

		/// <summary>
		/// Entry from Java. The managed IList&lt;string&gt; from the property, which may come from
		/// an override, is turned into a Java list with JavaList&lt;string&gt;.ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetPluginsList (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.NimbleImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.NimbleImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.PluginsList);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of getPluginsList, filled on the first read.
		/// </summary>
		static IntPtr id_getPluginsList;
		/// <summary>
		/// Protected list of plugin names from the Java object, exposed as IList&lt;string&gt;.
		/// </summary>
		protected override global::System.Collections.Generic.IList<string> PluginsList {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='NimbleImpl']/method[@name='getPluginsList' and count(parameter)=0]"
			[Register ("getPluginsList", "()Ljava/util/List;", "GetGetPluginsListHandler")]
			get {
				if (id_getPluginsList == IntPtr.Zero)
					id_getPluginsList = JNIEnv.GetMethodID (class_ref, "getPluginsList", "()Ljava/util/List;");
				// JavaList<string>.FromJniHandle takes over the returned local reference. The else
				// branch is the nonvirtual subclass path.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPluginsList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPluginsList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getProviderId entry point.
		/// </summary>
		static Delegate cb_getProviderId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ProviderId. It wraps n_GetProviderId once.
		/// </summary>
		static Delegate GetGetProviderIdHandler ()
		{
			if (cb_getProviderId == null)
				cb_getProviderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProviderId);
			return cb_getProviderId;
		}

		/// <summary>
		/// Entry from Java. The managed ProviderId string is turned into a new Java string with
		/// JNIEnv.NewString, and that local reference is returned to the caller.
		/// </summary>
		static IntPtr n_GetProviderId (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.NimbleImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.NimbleImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProviderId);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of getProviderId, filled on the first read.
		/// </summary>
		static IntPtr id_getProviderId;
		public override string ProviderId {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='NimbleImpl']/method[@name='getProviderId' and count(parameter)=0]"
			[Register ("getProviderId", "()Ljava/lang/String;", "GetGetProviderIdHandler")]
			get {
				if (id_getProviderId == IntPtr.Zero)
					id_getProviderId = JNIEnv.GetMethodID (class_ref, "getProviderId", "()Ljava/lang/String;");
				// GetString with TransferLocalRef copies the Java string into a managed string and
				// releases the local reference in the same step.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProviderId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProviderId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getUserProfile entry point.
		/// </summary>
		static Delegate cb_getUserProfile;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on UserProfile. It builds the delegate on first request.
		/// </summary>
		static Delegate GetGetUserProfileHandler ()
		{
			if (cb_getUserProfile == null)
				cb_getUserProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserProfile);
			return cb_getUserProfile;
		}

		/// <summary>
		/// Entry from Java. It reads UserProfile through the managed property, so an override runs,
		/// and returns the profile's handle as a new local reference.
		/// </summary>
		static IntPtr n_GetUserProfile (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.NimbleImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.NimbleImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.UserProfile);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of getUserProfile, filled on the first read.
		/// </summary>
		static IntPtr id_getUserProfile;
		public override global::SocialAuth.Profile UserProfile {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='NimbleImpl']/method[@name='getUserProfile' and count(parameter)=0]"
			[Register ("getUserProfile", "()Lorg/brickred/socialauth/Profile;", "GetGetUserProfileHandler")]
			get {
				if (id_getUserProfile == IntPtr.Zero)
					id_getUserProfile = JNIEnv.GetMethodID (class_ref, "getUserProfile", "()Lorg/brickred/socialauth/Profile;");
				// The Profile wrapper owns the returned local reference (TransferLocalRef).
				// Subclasses reach NimbleImpl's Java getter nonvirtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallObjectMethod  (Handle, id_getUserProfile), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserProfile", "()Lorg/brickred/socialauth/Profile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the five-argument api entry point.
		/// </summary>
		static Delegate cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Api. The Func type lists seven IntPtr inputs (env,
		/// receiver and five arguments) and one IntPtr result, matching the n_ method below.
		/// </summary>
		static Delegate GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
			return cb_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java for api. Each argument is wrapped with DoNotTransfer, so the references
		/// stay with Java. The two Java Maps become JavaDictionary&lt;string,string&gt; views and
		/// the three strings are copied. Api is then called so any override runs, and its Response
		/// goes back as a local reference.
		/// </summary>
		static IntPtr n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::SocialAuth.Provider.NimbleImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.NimbleImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p3 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Api (p0, p1, p2, p3, p4));
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of api, filled on the first call.
		/// </summary>
		static IntPtr id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='NimbleImpl']/method[@name='api' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[5][@type='java.lang.String']]"
		[Register ("api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler")]
		public override unsafe global::SocialAuth.Util.Response Api (string p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::System.Collections.Generic.IDictionary<string, string> p3, string p4)
		{
			// The signature fixes the argument order as String, String, Map, Map, String, and
			// __args must be filled in exactly that order.
			if (id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// Each argument becomes a local reference before the call: strings through NewString
			// and dictionaries through JavaDictionary.ToLocalJniHandle. All five are released in
			// the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Slot i holds p_i. For example, Api("a", "b", d1, d2, "c") puts the Java strings
				// for "a" and "b" in slots 0 and 1, the maps for d1 and d2 in slots 2 and 3, and
				// the string for "c" in slot 4.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				global::SocialAuth.Util.Response __rm;
				// The Response wrapper takes over the returned local reference. Subclasses go
				// through the nonvirtual branch, which looks the method up on ThresholdClass.
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Runs whether or not the Java call throws, so the five argument references are
				// released on both paths. The returned Response is unaffected because it holds its
				// own reference.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Cached delegate for the getLoginRedirectURL entry point.
		/// </summary>
		static Delegate cb_getLoginRedirectURL_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetLoginRedirectURL. It builds the delegate once.
		/// </summary>
		static Delegate GetGetLoginRedirectURL_Ljava_lang_String_Handler ()
		{
			if (cb_getLoginRedirectURL_Ljava_lang_String_ == null)
				cb_getLoginRedirectURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLoginRedirectURL_Ljava_lang_String_);
			return cb_getLoginRedirectURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java. The incoming string is copied with DoNotTransfer, GetLoginRedirectURL
		/// is called so an override runs, and the result is returned as a new Java string.
		/// </summary>
		static IntPtr n_GetLoginRedirectURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.NimbleImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.NimbleImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetLoginRedirectURL (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of getLoginRedirectURL, filled on the first call.
		/// </summary>
		static IntPtr id_getLoginRedirectURL_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='NimbleImpl']/method[@name='getLoginRedirectURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLoginRedirectURL_Ljava_lang_String_Handler")]
		public override unsafe string GetLoginRedirectURL (string p0)
		{
			if (id_getLoginRedirectURL_Ljava_lang_String_ == IntPtr.Zero)
				id_getLoginRedirectURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;");
			// The argument string is a local reference owned here and is deleted in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __rm;
				// The result string is copied into managed memory, and its local reference is
				// released by GetString with TransferLocalRef.
				if (GetType () == ThresholdType)
					__rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLoginRedirectURL_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Releases the argument reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the logout entry point.
		/// </summary>
		static Delegate cb_logout;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Logout. It wraps n_Logout as an Action because logout
		/// returns nothing.
		/// </summary>
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Logout);
			return cb_logout;
		}

		/// <summary>
		/// Entry from Java. It recovers the wrapper without taking over the reference and calls
		/// Logout, so an override runs.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Provider.NimbleImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.NimbleImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Logout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of logout, filled on the first call.
		/// </summary>
		static IntPtr id_logout;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='NimbleImpl']/method[@name='logout' and count(parameter)=0]"
		[Register ("logout", "()V", "GetLogoutHandler")]
		public override void Logout ()
		{
			if (id_logout == IntPtr.Zero)
				id_logout = JNIEnv.GetMethodID (class_ref, "logout", "()V");
			// No arguments and no result, so no references need releasing. The dispatch rule
			// matches the other members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logout);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logout", "()V"));
		}

		/// <summary>
		/// Cached delegate for the setPermission entry point.
		/// </summary>
		static Delegate cb_setPermission_Lorg_brickred_socialauth_Permission_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetPermission. It builds the delegate on first
		/// request.
		/// </summary>
		static Delegate GetSetPermission_Lorg_brickred_socialauth_Permission_Handler ()
		{
			if (cb_setPermission_Lorg_brickred_socialauth_Permission_ == null)
				cb_setPermission_Lorg_brickred_socialauth_Permission_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPermission_Lorg_brickred_socialauth_Permission_);
			return cb_setPermission_Lorg_brickred_socialauth_Permission_;
		}

		/// <summary>
		/// Entry from Java. The Permission argument is wrapped with DoNotTransfer and passed to
		/// SetPermission, so an override runs.
		/// </summary>
		static void n_SetPermission_Lorg_brickred_socialauth_Permission_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.NimbleImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.NimbleImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Permission p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Permission> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPermission (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of setPermission, filled on the first call.
		/// </summary>
		static IntPtr id_setPermission_Lorg_brickred_socialauth_Permission_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='NimbleImpl']/method[@name='setPermission' and count(parameter)=1 and parameter[1][@type='org.brickred.socialauth.Permission']]"
		[Register ("setPermission", "(Lorg/brickred/socialauth/Permission;)V", "GetSetPermission_Lorg_brickred_socialauth_Permission_Handler")]
		public override unsafe void SetPermission (global::SocialAuth.Permission p0)
		{
			if (id_setPermission_Lorg_brickred_socialauth_Permission_ == IntPtr.Zero)
				id_setPermission_Lorg_brickred_socialauth_Permission_ = JNIEnv.GetMethodID (class_ref, "setPermission", "(Lorg/brickred/socialauth/Permission;)V");
			// The slot takes the handle already held by the Permission wrapper. Because no new
			// local reference is made, there is no try/finally here, unlike the string-taking
			// methods.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for exact NimbleImpl and nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPermission_Lorg_brickred_socialauth_Permission_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPermission", "(Lorg/brickred/socialauth/Permission;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the updateStatus entry point.
		/// </summary>
		static Delegate cb_updateStatus_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on UpdateStatus. It builds the delegate once.
		/// </summary>
		static Delegate GetUpdateStatus_Ljava_lang_String_Handler ()
		{
			if (cb_updateStatus_Ljava_lang_String_ == null)
				cb_updateStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateStatus_Ljava_lang_String_);
			return cb_updateStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java. The status string is copied, UpdateStatus is called so an override
		/// runs, and the Response is returned as a local reference.
		/// </summary>
		static IntPtr n_UpdateStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.NimbleImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.NimbleImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateStatus (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of updateStatus, filled on the first call.
		/// </summary>
		static IntPtr id_updateStatus_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='NimbleImpl']/method[@name='updateStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetUpdateStatus_Ljava_lang_String_Handler")]
		public override unsafe global::SocialAuth.Util.Response UpdateStatus (string p0)
		{
			if (id_updateStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_updateStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// The status text becomes a Java string local reference, which the finally block
			// releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::SocialAuth.Util.Response __rm;
				// The Response wrapper takes over the returned local reference, and the nonvirtual
				// branch serves subclasses.
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_updateStatus_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the uploadImage entry point.
		/// </summary>
		static Delegate cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on UploadImage. The Func type has five IntPtr inputs and
		/// one result.
		/// </summary>
		static Delegate GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Entry from Java. The two strings are copied, and the Java InputStream is wrapped as a
		/// managed Stream by InputStreamInvoker with DoNotTransfer. The result of UploadImage is
		/// then returned as a local reference.
		/// </summary>
		static IntPtr n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::SocialAuth.Provider.NimbleImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.NimbleImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p2 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UploadImage (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of uploadImage, filled on the first call.
		/// </summary>
		static IntPtr id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='NimbleImpl']/method[@name='uploadImage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.io.InputStream']]"
		[Register ("uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;", "GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public override unsafe global::SocialAuth.Util.Response UploadImage (string p0, string p1, global::System.IO.Stream p2)
		{
			if (id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
				id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// InputStreamAdapter.ToLocalJniHandle presents the managed Stream to Java as an
			// InputStream and returns a local reference that is deleted in the finally block.
			IntPtr native_p2 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				global::SocialAuth.Util.Response __rm;
				// The Response wrapper owns the returned local reference, and subclasses go
				// through the nonvirtual branch.
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Releases the two strings and the stream reference whether or not the upload call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached delegate for the verifyResponse entry point.
		/// </summary>
		static Delegate cb_verifyResponse_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on VerifyResponse. It builds the delegate on first
		/// request.
		/// </summary>
		static Delegate GetVerifyResponse_Ljava_util_Map_Handler ()
		{
			if (cb_verifyResponse_Ljava_util_Map_ == null)
				cb_verifyResponse_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_VerifyResponse_Ljava_util_Map_);
			return cb_verifyResponse_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry from Java. The incoming Map becomes a JavaDictionary&lt;string,string&gt; view
		/// with DoNotTransfer, VerifyResponse is called so an override runs, and the Profile is
		/// returned as a local reference.
		/// </summary>
		static IntPtr n_VerifyResponse_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Provider.NimbleImpl __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Provider.NimbleImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VerifyResponse (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI ID of verifyResponse, filled on the first call.
		/// </summary>
		static IntPtr id_verifyResponse_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.provider']/class[@name='NimbleImpl']/method[@name='verifyResponse' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;", "GetVerifyResponse_Ljava_util_Map_Handler")]
		public override unsafe global::SocialAuth.Profile VerifyResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_verifyResponse_Ljava_util_Map_ == IntPtr.Zero)
				id_verifyResponse_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;");
			// The managed dictionary is turned into a Java Map local reference for the single
			// argument, which the finally block deletes.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::SocialAuth.Profile __rm;
				// The Profile wrapper takes over the returned local reference, and the nonvirtual
				// branch runs NimbleImpl's Java method for subclasses.
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallObjectMethod  (Handle, id_verifyResponse_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Releases the Map reference even if verification throws in Java.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
