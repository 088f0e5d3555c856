/*
 * Lets managed code call a Java object that implements the org.brickred.socialauth.AuthProvider
 * interface through JNI, and lets Java call a managed IAuthProvider implementation. For calls from
 * managed code, each member looks up a JNI method ID against the object's runtime class, converts
 * its arguments to JNI values, makes the call and wraps the result. For calls from Java, each
 * static n_ method turns raw handles back into managed objects and calls the managed interface
 * member. A matching Get...Handler method creates and caches a delegate for it. The per-instance
 * class_ref must exist before any method ID lookup, so the constructor sets it first, and Dispose
 * releases it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;
using Java.Interop;

namespace SocialAuth {

	/// <summary>
	/// Binds this type to the Java interface name; DoNotGenerateAcw=true means no Java callable
	/// wrapper class is produced for it, since it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("org/brickred/socialauth/AuthProvider", DoNotGenerateAcw=true)]
	internal class IAuthProviderInvoker : Java.Lang.Object, global::SocialAuth.IAuthProvider {
		/// <summary>
		/// Global reference to the AuthProvider interface class, resolved once when the type is
		/// initialized; only Validate uses it, to check incoming handles.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("org/brickred/socialauth/AuthProvider");
		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, set in the constructor;
		/// every GetMethodID call resolves against it, so it must stay valid until Dispose clears
		/// it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the concrete Java class rather than the interface, so the runtime's dispatch
		/// uses the same class that the method IDs were looked up on.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IAuthProviderInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject so callers get a typed IAuthProvider wrapper for a raw handle;
		/// transfer says whether the wrapper takes over the handle's reference.
		/// </summary>
		public static new global::SocialAuth.IAuthProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a handle to an object that does
		/// not implement AuthProvider is rejected with an InvalidCastException naming its actual
		/// Java class, instead of failing later on a method call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.brickred.socialauth.AuthProvider"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before base disposal, because the base class only
		/// knows about the object handle and not this extra reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing after deletion makes a second Dispose call skip DeleteGlobalRef instead of
			// deleting the same global reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) is evaluated inside the base initializer, so the check happens before
		/// any state is stored or any class reference is created.
		/// </summary>
		public IAuthProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid during the current native
			// frame, so it cannot be kept in a field as is.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting to a global reference lets class_ref outlive this call and be used by
			// later method lookups from any thread.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; deleting it
			// keeps local references from piling up in the current frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate for the Java-to-managed getAccessGrant callback; the static field
		/// keeps the delegate reachable so it is not collected while native code may still call it.
		/// </summary>
		static Delegate cb_getAccessGrant;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate on first call and returns the same instance afterwards;
		/// JNINativeWrapper.CreateDelegate wraps n_GetAccessGrant so managed exceptions are handled
		/// at the native boundary.
		/// </summary>
		static Delegate GetGetAccessGrantHandler ()
		{
			if (cb_getAccessGrant == null)
				cb_getAccessGrant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessGrant);
			return cb_getAccessGrant;
		}

		/// <summary>
		/// Resolves native__this to the managed IAuthProvider without taking ownership of Java's
		/// reference, reads AccessGrant, and hands Java back a fresh local reference to the result.
		/// </summary>
		static IntPtr n_GetAccessGrant (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AccessGrant);
		}
#pragma warning restore 0169

		static Delegate cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
#pragma warning disable 0169
		static Delegate GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			if (cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		}

		/// <summary>
		/// Both handles belong to the Java caller, so each is wrapped with DoNotTransfer and not
		/// released here; the setter then receives the wrapped grant.
		/// </summary>
		static void n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.IAuthProvider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.AccessGrant p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AccessGrant = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are stored per instance and stay IntPtr.Zero until the first call through
		/// that member looks them up; they are resolved against class_ref, the object's own runtime
		/// class.
		/// </summary>
		IntPtr id_getAccessGrant;
		IntPtr id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		public unsafe global::SocialAuth.Util.AccessGrant AccessGrant {
			get {
				if (id_getAccessGrant == IntPtr.Zero)
					id_getAccessGrant = JNIEnv.GetMethodID (class_ref, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;");
				// CallObjectMethod returns a new local reference; TransferLocalRef passes it to
				// the wrapper, which takes over releasing it, so no DeleteLocalRef follows here.
				return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAccessGrant), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
					id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V");
			// One JValue slot per Java parameter, allocated on the stack for the duration of the
			// call only.
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the wrapped object's existing handle, so no new local reference
			// is made and none has to be deleted after the call.
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_, __args);
			}
		}

		static Delegate cb_getContactList;
#pragma warning disable 0169
		static Delegate GetGetContactListHandler ()
		{
			if (cb_getContactList == null)
				cb_getContactList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContactList);
			return cb_getContactList;
		}

		/// <summary>
		/// Converts the managed contact list into a Java list handle for the Java caller via
		/// JavaList.ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetContactList (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<global::SocialAuth.Contact>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ContactList);
		}
#pragma warning restore 0169

		IntPtr id_getContactList;
		public unsafe global::System.Collections.Generic.IList<global::SocialAuth.Contact> ContactList {
			get {
				if (id_getContactList == IntPtr.Zero)
					id_getContactList = JNIEnv.GetMethodID (class_ref, "getContactList", "()Ljava/util/List;");
				// Wraps the returned java.util.List as a managed IList of Contact; the local
				// reference is handed to the wrapper with TransferLocalRef.
				return JavaList<global::SocialAuth.Contact>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getContactList), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getProviderId;
#pragma warning disable 0169
		static Delegate GetGetProviderIdHandler ()
		{
			if (cb_getProviderId == null)
				cb_getProviderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProviderId);
			return cb_getProviderId;
		}

		/// <summary>
		/// Builds a new Java string from the managed ProviderId and returns its local reference to
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetProviderId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ProviderId);
		}
#pragma warning restore 0169

		IntPtr id_getProviderId;
		public unsafe string ProviderId {
			get {
				if (id_getProviderId == IntPtr.Zero)
					id_getProviderId = JNIEnv.GetMethodID (class_ref, "getProviderId", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, also releases the returned local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getProviderId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUserProfile;
#pragma warning disable 0169
		static Delegate GetGetUserProfileHandler ()
		{
			if (cb_getUserProfile == null)
				cb_getUserProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserProfile);
			return cb_getUserProfile;
		}

		/// <summary>
		/// Same pattern as n_GetAccessGrant, returning a local reference to the managed Profile for
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetUserProfile (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UserProfile);
		}
#pragma warning restore 0169

		IntPtr id_getUserProfile;
		public unsafe global::SocialAuth.Profile UserProfile {
			get {
				if (id_getUserProfile == IntPtr.Zero)
					id_getUserProfile = JNIEnv.GetMethodID (class_ref, "getUserProfile", "()Lorg/brickred/socialauth/Profile;");
				// Wraps the returned Profile handle, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getUserProfile), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The long member names encode the JNI parameter list so overloads of the same Java method
		/// would get distinct fields and callbacks.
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
		/// Turns the three Java strings and two Java maps back into managed values, none of which
		/// take ownership of Java's references, then calls the managed Api.
		/// </summary>
		static IntPtr n_Api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::SocialAuth.IAuthProvider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary wraps each java.util.Map as a managed string-to-string dictionary.
			global::System.Collections.Generic.IDictionary<string, string> p2 = JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p3 = JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// The managed Response is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Api (p0, p1, p2, p3, p4));
		}
#pragma warning restore 0169

		IntPtr id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		/// <summary>
		/// Marshals three strings and two dictionaries into new local references, calls Java's api
		/// method, wraps the Response, then deletes the five argument references.
		/// </summary>
		public unsafe global::SocialAuth.Util.Response Api (string p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::System.Collections.Generic.IDictionary<string, string> p3, string p4)
		{
			if (id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// Each string and dictionary conversion creates a new local reference that this method
			// owns and must delete once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JavaDictionary<string, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JavaDictionary<string, string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			// The result wrapper takes over the returned reference, while the argument references
			// stay with this method.
			global::SocialAuth.Util.Response __ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleting the argument references after the call, rather than before, keeps them
			// valid for as long as Java is using them.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
			return __ret;
		}

		static Delegate cb_getLoginRedirectURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLoginRedirectURL_Ljava_lang_String_Handler ()
		{
			if (cb_getLoginRedirectURL_Ljava_lang_String_ == null)
				cb_getLoginRedirectURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLoginRedirectURL_Ljava_lang_String_);
			return cb_getLoginRedirectURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument to a managed string, calls the managed GetLoginRedirectURL,
		/// and returns the result to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetLoginRedirectURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.IAuthProvider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetLoginRedirectURL (p0));
		}
#pragma warning restore 0169

		IntPtr id_getLoginRedirectURL_Ljava_lang_String_;
		public unsafe string GetLoginRedirectURL (string p0)
		{
			if (id_getLoginRedirectURL_Ljava_lang_String_ == IntPtr.Zero)
				id_getLoginRedirectURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// GetString copies the returned Java string and releases its local reference before
			// native_p0 is deleted below.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLoginRedirectURL_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Only the argument string created by NewString is deleted here; the result reference
			// was already handed off through TransferLocalRef.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getPlugin_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetPlugin_Ljava_lang_Class_Handler ()
		{
			if (cb_getPlugin_Ljava_lang_Class_ == null)
				cb_getPlugin_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPlugin_Ljava_lang_Class_);
			return cb_getPlugin_Ljava_lang_Class_;
		}

		/// <summary>
		/// Wraps the Java Class argument and passes it to the managed GetPlugin, returning the
		/// resulting object to Java as a local reference.
		/// </summary>
		static IntPtr n_GetPlugin_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.IAuthProvider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetPlugin (p0));
		}
#pragma warning restore 0169

		IntPtr id_getPlugin_Ljava_lang_Class_;
		public unsafe global::Java.Lang.Object GetPlugin (global::Java.Lang.Class p0)
		{
			if (id_getPlugin_Ljava_lang_Class_ == IntPtr.Zero)
				id_getPlugin_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getPlugin", "(Ljava/lang/Class;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// The Class wrapper's handle goes straight into the JValue, so no argument cleanup
			// follows the call.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPlugin_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isSupportedPlugin_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetIsSupportedPlugin_Ljava_lang_Class_Handler ()
		{
			if (cb_isSupportedPlugin_Ljava_lang_Class_ == null)
				cb_isSupportedPlugin_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSupportedPlugin_Ljava_lang_Class_);
			return cb_isSupportedPlugin_Ljava_lang_Class_;
		}

		static bool n_IsSupportedPlugin_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.IAuthProvider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSupportedPlugin (p0);
		}
#pragma warning restore 0169

		IntPtr id_isSupportedPlugin_Ljava_lang_Class_;
		public unsafe bool IsSupportedPlugin (global::Java.Lang.Class p0)
		{
			if (id_isSupportedPlugin_Ljava_lang_Class_ == IntPtr.Zero)
				id_isSupportedPlugin_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "isSupportedPlugin", "(Ljava/lang/Class;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallBooleanMethod returns the Java boolean as a managed bool, so no reference
			// handling is involved.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isSupportedPlugin_Ljava_lang_Class_, __args);
		}

		static Delegate cb_logout;
#pragma warning disable 0169
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Logout);
			return cb_logout;
		}

		/// <summary>
		/// Takes no arguments and returns nothing, so only the receiver handle needs resolving
		/// before the managed Logout call.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.IAuthProvider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Logout ();
		}
#pragma warning restore 0169

		IntPtr id_logout;
		public unsafe void Logout ()
		{
			if (id_logout == IntPtr.Zero)
				id_logout = JNIEnv.GetMethodID (class_ref, "logout", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_logout);
		}

		static Delegate cb_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_;
#pragma warning disable 0169
		static Delegate GetRefreshToken_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			if (cb_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RefreshToken_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_;
		}

		/// <summary>
		/// Wraps the incoming AccessGrant handle without ownership and passes it to the managed
		/// RefreshToken.
		/// </summary>
		static void n_RefreshToken_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.IAuthProvider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.AccessGrant p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RefreshToken (p0);
		}
#pragma warning restore 0169

		IntPtr id_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_;
		public unsafe void RefreshToken (global::SocialAuth.Util.AccessGrant p0)
		{
			if (id_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
				id_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "refreshToken", "(Lorg/brickred/socialauth/util/AccessGrant;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The grant is passed by its existing handle, and because the Java method is void
			// there is nothing to wrap or release afterward.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_refreshToken_Lorg_brickred_socialauth_util_AccessGrant_, __args);
		}

		static Delegate cb_registerPlugins;
#pragma warning disable 0169
		static Delegate GetRegisterPluginsHandler ()
		{
			if (cb_registerPlugins == null)
				cb_registerPlugins = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RegisterPlugins);
			return cb_registerPlugins;
		}

		/// <summary>
		/// Forwards Java's registerPlugins call to the managed implementation.
		/// </summary>
		static void n_RegisterPlugins (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.IAuthProvider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RegisterPlugins ();
		}
#pragma warning restore 0169

		IntPtr id_registerPlugins;
		public unsafe void RegisterPlugins ()
		{
			if (id_registerPlugins == IntPtr.Zero)
				id_registerPlugins = JNIEnv.GetMethodID (class_ref, "registerPlugins", "()V");
			// Calls the void, parameterless registerPlugins on the wrapped object; any plugin
			// state it sets up lives on the Java side.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registerPlugins);
		}

		static Delegate cb_setPermission_Lorg_brickred_socialauth_Permission_;
#pragma warning disable 0169
		static Delegate GetSetPermission_Lorg_brickred_socialauth_Permission_Handler ()
		{
			if (cb_setPermission_Lorg_brickred_socialauth_Permission_ == null)
				cb_setPermission_Lorg_brickred_socialauth_Permission_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPermission_Lorg_brickred_socialauth_Permission_);
			return cb_setPermission_Lorg_brickred_socialauth_Permission_;
		}

		/// <summary>
		/// Wraps the Permission handle without ownership and passes it to the managed
		/// SetPermission.
		/// </summary>
		static void n_SetPermission_Lorg_brickred_socialauth_Permission_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.IAuthProvider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Permission p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Permission> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPermission (p0);
		}
#pragma warning restore 0169

		IntPtr id_setPermission_Lorg_brickred_socialauth_Permission_;
		public unsafe void SetPermission (global::SocialAuth.Permission p0)
		{
			if (id_setPermission_Lorg_brickred_socialauth_Permission_ == IntPtr.Zero)
				id_setPermission_Lorg_brickred_socialauth_Permission_ = JNIEnv.GetMethodID (class_ref, "setPermission", "(Lorg/brickred/socialauth/Permission;)V");
			JValue* __args = stackalloc JValue [1];
			// The Permission wrapper's handle is used directly as the single argument.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setPermission_Lorg_brickred_socialauth_Permission_, __args);
		}

		static Delegate cb_updateStatus_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateStatus_Ljava_lang_String_Handler ()
		{
			if (cb_updateStatus_Ljava_lang_String_ == null)
				cb_updateStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateStatus_Ljava_lang_String_);
			return cb_updateStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the status text to a managed string and returns the managed Response to Java as
		/// a local reference.
		/// </summary>
		static IntPtr n_UpdateStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.IAuthProvider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateStatus (p0));
		}
#pragma warning restore 0169

		IntPtr id_updateStatus_Ljava_lang_String_;
		public unsafe global::SocialAuth.Util.Response UpdateStatus (string p0)
		{
			if (id_updateStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_updateStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// The status text becomes a new Java string that this method must delete after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The returned Response reference is taken over by its wrapper; only native_p0 needs
			// explicit deletion next.
			global::SocialAuth.Util.Response __ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_updateStatus_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Converts two Java strings and a Java InputStream into managed values, then calls the
		/// managed UploadImage.
		/// </summary>
		static IntPtr n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::SocialAuth.IAuthProvider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// InputStreamInvoker wraps the Java InputStream as a managed Stream that reads through
			// to the Java object.
			global::System.IO.Stream p2 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UploadImage (p0, p1, p2));
		}
#pragma warning restore 0169

		IntPtr id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		public unsafe global::SocialAuth.Util.Response UploadImage (string p0, string p1, global::System.IO.Stream p2)
		{
			if (id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
				id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// InputStreamAdapter goes the opposite way, exposing the managed Stream to Java as an
			// InputStream; it yields a new local reference that is deleted with the two string
			// arguments.
			IntPtr native_p2 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// Reading from the stream happens inside the Java call, so the adapter's reference
			// must stay alive until CallObjectMethod returns.
			global::SocialAuth.Util.Response __ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		static Delegate cb_verifyResponse_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetVerifyResponse_Ljava_util_Map_Handler ()
		{
			if (cb_verifyResponse_Ljava_util_Map_ == null)
				cb_verifyResponse_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_VerifyResponse_Ljava_util_Map_);
			return cb_verifyResponse_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the Java map as a managed dictionary without ownership, calls the managed
		/// VerifyResponse, and returns the resulting Profile to Java as a local reference.
		/// </summary>
		static IntPtr n_VerifyResponse_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.IAuthProvider __this = global::Java.Lang.Object.GetObject<global::SocialAuth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VerifyResponse (p0));
		}
#pragma warning restore 0169

		IntPtr id_verifyResponse_Ljava_util_Map_;
		public unsafe global::SocialAuth.Profile VerifyResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_verifyResponse_Ljava_util_Map_ == IntPtr.Zero)
				id_verifyResponse_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;");
			// The managed dictionary is converted into a Java map behind a new local reference
			// that this method deletes after the call.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The descriptor "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;" fixes the result
			// type, and the wrapper takes over the returned local reference.
			global::SocialAuth.Profile __ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Profile> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_verifyResponse_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
	}
}
