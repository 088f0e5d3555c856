/*
 * Provides a concrete C# class for the abstract Java class
 * org/brickred/socialauth/AbstractProvider, so that any Java object of that type can be driven
 * from C#. Every member forwards through JNI to the Java method of the same name. On first use it
 * looks up the Java method ID and caches it in a static field that all instances share. It then
 * turns C# arguments into JNI local references, makes the call on this object's Handle, and wraps
 * the result. Locals created for arguments are deleted in a finally block, so they are released
 * even if the call throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Collections;


using Android.Runtime;

namespace SocialAuth {
	/// <summary>
	/// The Register attribute ties this class to the Java type name, and DoNotGenerateAcw marks it
	/// as needing no Java-side class of its own.
	/// </summary>
	[Register ("org/brickred/socialauth/AbstractProvider", DoNotGenerateAcw=true)]
	internal class AbstractProviderInvoker : AbstractProvider {

		/// <summary>
		/// Takes over an existing Java reference, which the base class holds according to the
		/// transfer mode; nothing is created on the Java side.
		/// </summary>
		public AbstractProviderInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		/// <summary>
		/// Gives back the invoker's own type as the threshold type used by the Java.Lang.Object
		/// base machinery.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (AbstractProviderInvoker); }
		}

		/// <summary>
		/// Caches the JNI method ID and stays IntPtr.Zero until the first call; later reads skip
		/// the lookup.
		/// </summary>
		static IntPtr id_getOauthStrategy;
		protected override global::SocialAuth.OauthStrategy.IOAuthStrategyBase OauthStrategy {
			[Register ("getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;", "GetGetOauthStrategyHandler")]
			get {
				// The lookup is made against AbstractProvider.class_ref rather than the runtime
				// class. A Java override in a subclass is still reached, because JNI virtual calls
				// dispatch on the object.
				if (id_getOauthStrategy == IntPtr.Zero)
					id_getOauthStrategy = JNIEnv.GetMethodID (AbstractProvider.class_ref, "getOauthStrategy", "()Lorg/brickred/socialauth/oauthstrategy/OAuthStrategyBase;");
				IntPtr result = JNIEnv.CallObjectMethod (Handle, id_getOauthStrategy);
				// TransferLocalRef hands the result's local reference to the wrapper, so this
				// getter does not delete it.
				return Java.Lang.Object.GetObject<global::SocialAuth.OauthStrategy.IOAuthStrategyBase> (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getPluginsList;
		protected override IList<string> PluginsList {
			[Register ("getPluginsList", "()Ljava/util/List;", "GetGetPluginsListHandler")]
			get {
				if (id_getPluginsList == IntPtr.Zero)
					id_getPluginsList = JNIEnv.GetMethodID (AbstractProvider.class_ref, "getPluginsList", "()Ljava/util/List;");
				IntPtr result = JNIEnv.CallObjectMethod (Handle, id_getPluginsList);
				// The Java list handle is wrapped as an IList of strings. With TransferLocalRef
				// the wrapper takes ownership of the local reference.
				return JavaList<string>.FromJniHandle (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter and setter each cache their own method ID, since the two Java methods have
		/// different signatures.
		/// </summary>
		static IntPtr id_getAccessGrant;
		static IntPtr id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		public override unsafe global::SocialAuth.Util.AccessGrant AccessGrant {
			[Register ("getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;", "GetGetAccessGrantHandler")]
			get {
				if (id_getAccessGrant == IntPtr.Zero)
					id_getAccessGrant = JNIEnv.GetMethodID (AbstractProvider.class_ref, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;");
				IntPtr result = JNIEnv.CallObjectMethod (Handle, id_getAccessGrant);
				return Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (result, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V", "GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
			set {
				if (id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
					id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (AbstractProvider.class_ref, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V");
				// The value is passed as a Java object in a single JValue slot. Unlike string
				// arguments, no new local reference is made here, so there is nothing to delete
				// afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_, __args);
			}
		}

		static IntPtr id_getContactList;
		public override IList<Contact> ContactList {
			[Register ("getContactList", "()Ljava/util/List;", "GetGetContactListHandler")]
			get {
				if (id_getContactList == IntPtr.Zero)
					id_getContactList = JNIEnv.GetMethodID (AbstractProvider.class_ref, "getContactList", "()Ljava/util/List;");
				IntPtr result = JNIEnv.CallObjectMethod (Handle, id_getContactList);
				return JavaList<Contact>.FromJniHandle (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getProviderId;
		public override string ProviderId {
			[Register ("getProviderId", "()Ljava/lang/String;", "GetGetProviderIdHandler")]
			get {
				if (id_getProviderId == IntPtr.Zero)
					id_getProviderId = JNIEnv.GetMethodID (AbstractProvider.class_ref, "getProviderId", "()Ljava/lang/String;");
				IntPtr result = JNIEnv.CallObjectMethod (Handle, id_getProviderId);
				// GetString builds a C# string from the Java string and, under TransferLocalRef,
				// releases the local reference.
				return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getUserProfile;
		public override Profile UserProfile {
			[Register ("getUserProfile", "()Lorg/brickred/socialauth/Profile;", "GetGetUserProfileHandler")]
			get {
				if (id_getUserProfile == IntPtr.Zero)
					id_getUserProfile = JNIEnv.GetMethodID (AbstractProvider.class_ref, "getUserProfile", "()Lorg/brickred/socialauth/Profile;");
				IntPtr result = JNIEnv.CallObjectMethod (Handle, id_getUserProfile);
				return Java.Lang.Object.GetObject<Profile> (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		[Register ("api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetApi_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler")]
		public override unsafe global::SocialAuth.Util.Response Api (string p0, string p1, IDictionary<string, string> p2, IDictionary<string, string> p3, string p4)
		{
			if (id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (AbstractProvider.class_ref, "api", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// Each argument gets its own local reference, in the order of the JNI signature:
			// String, String, Map, Map, String.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The dictionaries are turned into Java Map local references so that they can be
			// passed as java.util.Map.
			IntPtr native_p2 = JavaDictionary<string, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JavaDictionary<string, string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// The JValue array must hold exactly as many slots as the signature has
				// parameters, in the same order. A mismatch would pass the wrong values to Java.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				// The call runs on this object's handle. Any result reference comes back as a new
				// local reference, which the next line hands to the Response wrapper.
				IntPtr result = JNIEnv.CallObjectMethod (Handle, id_api_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, __args);
				return Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (result, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All five argument references are deleted whether the call returned or threw.
				// This keeps the JNI local reference table from filling up on repeated calls.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		static IntPtr id_getLoginRedirectURL_Ljava_lang_String_;
		[Register ("getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLoginRedirectURL_Ljava_lang_String_Handler")]
		public override unsafe string GetLoginRedirectURL (string p0)
		{
			if (id_getLoginRedirectURL_Ljava_lang_String_ == IntPtr.Zero)
				id_getLoginRedirectURL_Ljava_lang_String_ = JNIEnv.GetMethodID (AbstractProvider.class_ref, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;");
			// The C# string is copied into a new Java string, which must be released in the
			// finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				IntPtr result = JNIEnv.CallObjectMethod (Handle, id_getLoginRedirectURL_Ljava_lang_String_, __args);
				// Both the argument and the result are strings. The result's local reference goes
				// to GetString, and only the argument needs a manual delete.
				return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_logout;
		[Register ("logout", "()V", "GetLogoutHandler")]
		public override void Logout ()
		{
			// The method takes no arguments and returns nothing, so no JValue array or reference
			// cleanup is needed.
			if (id_logout == IntPtr.Zero)
				id_logout = JNIEnv.GetMethodID (AbstractProvider.class_ref, "logout", "()V");
			JNIEnv.CallVoidMethod (Handle, id_logout);
		}

		static IntPtr id_setPermission_Lorg_brickred_socialauth_Permission_;
		[Register ("setPermission", "(Lorg/brickred/socialauth/Permission;)V", "GetSetPermission_Lorg_brickred_socialauth_Permission_Handler")]
		public override unsafe void SetPermission (Permission p0)
		{
			if (id_setPermission_Lorg_brickred_socialauth_Permission_ == IntPtr.Zero)
				id_setPermission_Lorg_brickred_socialauth_Permission_ = JNIEnv.GetMethodID (AbstractProvider.class_ref, "setPermission", "(Lorg/brickred/socialauth/Permission;)V");
			// As in the AccessGrant setter, the Permission object is passed straight into the
			// JValue without a new local reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setPermission_Lorg_brickred_socialauth_Permission_, __args);
		}

		static IntPtr id_updateStatus_Ljava_lang_String_;
		[Register ("updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetUpdateStatus_Ljava_lang_String_Handler")]
		public override unsafe global::SocialAuth.Util.Response UpdateStatus (string p0)
		{
			if (id_updateStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_updateStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (AbstractProvider.class_ref, "updateStatus", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			// The status text becomes a Java string local reference. It is freed after the call
			// returns a Response or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				IntPtr result = JNIEnv.CallObjectMethod (Handle, id_updateStatus_Ljava_lang_String_, __args);
				return Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (result, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		[Register ("uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;", "GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public override unsafe global::SocialAuth.Util.Response UploadImage (string p0, string p1, Stream p2)
		{
			if (id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
				id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID (AbstractProvider.class_ref, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/brickred/socialauth/util/Response;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The C# Stream is adapted into a Java InputStream local reference so that the Java
			// method can read from it.
			IntPtr native_p2 = InputStreamAdapter.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				IntPtr result = JNIEnv.CallObjectMethod (Handle, id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_, __args);
				return Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (result, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The two string references and the stream adapter reference are deleted after the
				// call, in the same way as in Api.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static IntPtr id_verifyResponse_Ljava_util_Map_;
		[Register ("verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;", "GetVerifyResponse_Ljava_util_Map_Handler")]
		public override unsafe Profile VerifyResponse (IDictionary<string, string> p0)
		{
			if (id_verifyResponse_Ljava_util_Map_ == IntPtr.Zero)
				id_verifyResponse_Ljava_util_Map_ = JNIEnv.GetMethodID (AbstractProvider.class_ref, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/Profile;");
			// The dictionary is converted to a java.util.Map local reference, which is released in
			// the finally block once the call ends.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				IntPtr result = JNIEnv.CallObjectMethod (Handle, id_verifyResponse_Ljava_util_Map_, __args);
				// The resulting Profile is wrapped from the returned reference, and the wrapper
				// takes ownership of it under TransferLocalRef.
				return Java.Lang.Object.GetObject<Profile> (result, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
