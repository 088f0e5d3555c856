/*
 * Wraps the Java class org/brickred/socialauth/oauthstrategy/Hybrid so C# code can use it, and
 * each public member forwards over JNI to the Java method with the same name and signature. A call
 * from C# looks up and caches a JNI method ID and turns its arguments into local Java references.
 * It then calls the Java object behind Handle, wraps the result and releases those references in a
 * finally block. Calls also run the other way: the static n_ callbacks let Java reach a managed
 * subclass. The runtime binds them through the handler names in each Register attribute; they
 * rebuild the managed arguments and call the virtual member. The class reference and method IDs
 * are static, so all instances share them.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace SocialAuth.OauthStrategy{
	/// <summary>
	/// DoNotGenerateAcw means the Java class already exists, so the build makes no Java wrapper for
	/// Hybrid itself. The Register name is the JNI class name that class_ref looks up.
	/// </summary>
	[Register ("org/brickred/socialauth/oauthstrategy/Hybrid", DoNotGenerateAcw=true)]
	public class Hybrid : Java.Lang.Object, OauthStrategy.IOAuthStrategyBase
	{
		/// <summary>
		/// Holds the class reference that JNIEnv.FindClass fills on the first class_ref access; it
		/// starts as IntPtr.Zero and later lookups reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class passes this reference. That binds the IDs to
		/// Hybrid's own Java methods rather than to those of a subclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/oauthstrategy/Hybrid", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Pairs with ThresholdType to choose the call path. For a managed subclass, members call
		/// Hybrid's Java methods nonvirtually, so the Java code runs instead of dispatching back
		/// into a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this with GetType(); a match means the instance is exactly Hybrid
		/// and a normal virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Hybrid); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object. transfer says whether this
		/// wrapper takes over the given reference and must release it.
		/// </summary>
		protected Hybrid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// Cached constructor ID, filled on the first direct construction of an exact Hybrid and
		/// reused by later ones.
		/// </summary>
		static IntPtr id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_Ljava_util_Map_;
		/// <summary>
		/// Creates a new Java Hybrid from an OAuthConfig and a string map. The base call passes
		/// IntPtr.Zero, so no Java object exists yet; this body makes one and attaches it with
		/// SetHandle.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/brickred/socialauth/util/OAuthConfig;Ljava/util/Map;)V", "")]
		public  unsafe Hybrid (global::SocialAuth.Util.OAuthConfig p0, global::System.Collections.Generic.IDictionary<string, string> p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance, and making
			// another would give one managed peer two Java objects.
			if (Handle != IntPtr.Zero)
				return;
			
			// Copies the dictionary into a Java map held as a local reference. This constructor
			// owns that reference and deletes it in finally whether or not creation succeeds.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				// Stack buffer for the two JNI arguments in signature order, config first and map
				// second; it lives only for this call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// A managed subclass needs the Java class registered for its own type, not
				// Hybrid's. So this path builds by GetType() and the signature string instead of
				// the cached ID.
				if (((object) this).GetType () != typeof (Hybrid)) {
					// StartCreateInstance allocates the Java object, and SetHandle attaches it
					// before the Java constructor runs, so callbacks made during construction can
					// find this managed instance.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/brickred/socialauth/util/OAuthConfig;Ljava/util/Map;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the allocated object with the same arguments.
					// Returning here skips the exact-Hybrid path below, while finally still frees
					// the map.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/brickred/socialauth/util/OAuthConfig;Ljava/util/Map;)V", __args);
					return;
				}
				
				// Exact Hybrid: the <init> ID is looked up once and shared by every later
				// construction.
				if (id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_Ljava_util_Map_ == IntPtr.Zero)
					id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/util/OAuthConfig;Ljava/util/Map;)V");
				// Same two-step creation as the subclass path, but against class_ref with the
				// cached constructor ID.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_Ljava_util_Map_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_util_OAuthConfig_Ljava_util_Map_, __args);
			} finally {
				// Only the map reference is released here. p0 went in as the handle of an existing
				// wrapper, which this constructor does not own.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		/// <summary>
		/// Delegate cache for Java-to-managed calls of getAccessGrant; it is built on the first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_getAccessGrant;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method. The runtime calls it when it binds
		/// the native method for a Java subclass, so no C# code refers to it directly.
		/// </summary>
		static Delegate GetGetAccessGrantHandler ()
		{
			if (cb_getAccessGrant == null)
				cb_getAccessGrant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessGrant);
			return cb_getAccessGrant;
		}
		
		/// <summary>
		/// Entry point from Java. It finds the managed peer of the Java object and reads the
		/// virtual AccessGrant property, so a subclass override runs. It returns a new local
		/// reference that Java then owns.
		/// </summary>
		static IntPtr n_GetAccessGrant (IntPtr jnienv, IntPtr native__this)
		{
			Hybrid __this = global::Java.Lang.Object.GetObject<SocialAuth.OauthStrategy.Hybrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AccessGrant);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Delegate cache for the setAccessGrant callback, kept apart from the getter's cache.
		/// </summary>
		static Delegate cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
#pragma warning disable 0169
		static Delegate GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler ()
		{
			if (cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == null)
				cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_);
			return cb_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		}
		
		/// <summary>
		/// Both wrappers are looked up with DoNotTransfer, because the Java caller still owns the
		/// incoming references for the length of the call.
		/// </summary>
		static void n_SetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Hybrid __this = global::Java.Lang.Object.GetObject<SocialAuth.OauthStrategy.Hybrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			SocialAuth.Util.AccessGrant p0 = global::Java.Lang.Object.GetObject<SocialAuth.Util.AccessGrant> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AccessGrant = p0;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Method IDs for the getter and setter, each cached on its first use.
		/// </summary>
		static IntPtr id_getAccessGrant;
		static IntPtr id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_;
		/// <summary>
		/// Property over Java getAccessGrant/setAccessGrant. Each read or write is a JNI round
		/// trip, and no copy of the value is kept on the managed side.
		/// </summary>
		public virtual unsafe SocialAuth.Util.AccessGrant AccessGrant {
			 [Register ("getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;", "GetGetAccessGrantHandler")]
			get {
				if (id_getAccessGrant == IntPtr.Zero)
					id_getAccessGrant = JNIEnv.GetMethodID (class_ref, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;");
				// GetObject receives the returned local reference with TransferLocalRef, so the
				// wrapper takes it over and no DeleteLocalRef is needed. On the subclass path the
				// ID is looked up again from ThresholdClass on each call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod (Handle, id_getAccessGrant), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccessGrant", "()Lorg/brickred/socialauth/util/AccessGrant;")), JniHandleOwnership.TransferLocalRef);
			}
			 [Register ("setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V", "GetSetAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_Handler")]
			set {
				if (id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ == IntPtr.Zero)
					id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_ = JNIEnv.GetMethodID (class_ref, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V");
				JValue* __args = stackalloc JValue [1];
				// value goes in as its existing Java handle rather than a new reference, so the
				// setter has no finally block.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccessGrant_Lorg_brickred_socialauth_util_AccessGrant_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessGrant", "(Lorg/brickred/socialauth/util/AccessGrant;)V"), __args);
			}
		}
		
		/// <summary>
		/// Delegate cache for the one-argument executeFeed overload; the two overloads keep
		/// separate caches, told apart by their JNI signatures.
		/// </summary>
		static Delegate cb_executeFeed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetExecuteFeed_Ljava_lang_String_Handler ()
		{
			if (cb_executeFeed_Ljava_lang_String_ == null)
				cb_executeFeed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteFeed_Ljava_lang_String_);
			return cb_executeFeed_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Converts the Java string to a managed string without taking its reference, calls the
		/// overridable ExecuteFeed, and returns the Response as a local reference that Java will
		/// own.
		/// </summary>
		static IntPtr n_ExecuteFeed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Hybrid __this = global::Java.Lang.Object.GetObject<SocialAuth.OauthStrategy.Hybrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecuteFeed (p0));
		}
#pragma warning restore 0169
		
		static IntPtr id_executeFeed_Ljava_lang_String_;
		/// <summary>
		/// Sends p0 as a new Java string, calls executeFeed and wraps the returned Response. The
		/// string reference is deleted in finally even if the call throws.
		/// </summary>
		[global::Android.Runtime.Register ("executeFeed", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetExecuteFeed_Ljava_lang_String_Handler")]
		public virtual unsafe global::SocialAuth.Util.Response ExecuteFeed (string  p0)
		{
			if (id_executeFeed_Ljava_lang_String_ == IntPtr.Zero)
				id_executeFeed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "executeFeed", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::SocialAuth.Util.Response __ret;
				// Example: on a plain Hybrid the cached ID and a virtual call are used. On a class
				// MyHybrid : Hybrid, the ID is fetched from ThresholdClass on every call and the
				// call is nonvirtual.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_executeFeed_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeFeed", "(Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// Delegate cache for the five-argument executeFeed overload.
		/// </summary>
		static Delegate cb_executeFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetExecuteFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_executeFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_executeFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
			return cb_executeFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Rebuilds the five arguments in signature order: two strings, two maps and a string. All
		/// are read with DoNotTransfer, so the incoming references stay with the Java caller.
		/// </summary>
		static IntPtr n_ExecuteFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			Hybrid __this = global::Java.Lang.Object.GetObject<SocialAuth.OauthStrategy.Hybrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p3 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecuteFeed (p0, p1, p2, p3, p4));
		}
#pragma warning restore 0169
		
		static IntPtr id_executeFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		/// <summary>
		/// Turns the five inputs into five local references before the call: strings through
		/// NewString and maps through JavaDictionary copies. The JValue slots follow the Java
		/// signature order, so swapping them would pass values to the wrong parameters.
		/// </summary>
		[global::Android.Runtime.Register ("executeFeed", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetExecuteFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual unsafe global::SocialAuth.Util.Response ExecuteFeed (string  p0, string  p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::System.Collections.Generic.IDictionary<string, string> p3, string  p4)
		{
			if (id_executeFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_executeFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "executeFeed", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				global::SocialAuth.Util.Response __ret;
				// The result is wrapped with TransferLocalRef on either path, so the returned
				// Response reference needs no explicit release.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_executeFeed_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeFeed", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes all five argument references, one per parameter, so repeated calls do
				// not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the getLoginRedirectURL callback.
		/// </summary>
		static Delegate cb_getLoginRedirectURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLoginRedirectURL_Ljava_lang_String_Handler ()
		{
			if (cb_getLoginRedirectURL_Ljava_lang_String_ == null)
				cb_getLoginRedirectURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLoginRedirectURL_Ljava_lang_String_);
			return cb_getLoginRedirectURL_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Unlike the callbacks that return Response objects, this one turns the managed string
		/// result into a new Java string with NewString and returns it as a local reference.
		/// </summary>
		static IntPtr n_GetLoginRedirectURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Hybrid __this = global::Java.Lang.Object.GetObject<SocialAuth.OauthStrategy.Hybrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetLoginRedirectURL (p0));
		}
#pragma warning restore 0169
		
		static IntPtr id_getLoginRedirectURL_Ljava_lang_String_;
		/// <summary>
		/// Passes p0 as a Java string and converts the returned Java string back. GetString with
		/// TransferLocalRef also releases the returned reference.
		/// </summary>
		[global::Android.Runtime.Register ("getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLoginRedirectURL_Ljava_lang_String_Handler")]
		public virtual unsafe string GetLoginRedirectURL (string  p0)
		{
			if (id_getLoginRedirectURL_Ljava_lang_String_ == IntPtr.Zero)
				id_getLoginRedirectURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLoginRedirectURL", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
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
		/// Delegate cache for the logout callback, which takes no arguments beyond the JNI
		/// environment and the Java object.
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
		/// Calls the overridable Logout on the managed peer and returns nothing to Java.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			Hybrid __this = global::Java.Lang.Object.GetObject<SocialAuth.OauthStrategy.Hybrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Logout ();
		}
#pragma warning restore 0169
		
		static IntPtr id_logout;
		/// <summary>
		/// Has no arguments, so it needs no JValue buffer and no reference cleanup; only the ID
		/// lookup and the threshold choice remain.
		/// </summary>
		[global::Android.Runtime.Register ("logout", "()V", "GetLogoutHandler")]
		public virtual unsafe void Logout ()
		{
			if (id_logout == IntPtr.Zero)
				id_logout = JNIEnv.GetMethodID (class_ref, "logout", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logout);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logout", "()V"));
		}
		
		/// <summary>
		/// Delegate cache for the setAccessTokenParameterName callback.
		/// </summary>
		static Delegate cb_setAccessTokenParameterName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAccessTokenParameterName_Ljava_lang_String_Handler ()
		{
			if (cb_setAccessTokenParameterName_Ljava_lang_String_ == null)
				cb_setAccessTokenParameterName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccessTokenParameterName_Ljava_lang_String_);
			return cb_setAccessTokenParameterName_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Converts the Java string with DoNotTransfer and passes it to the overridable setter.
		/// </summary>
		static void n_SetAccessTokenParameterName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Hybrid __this = global::Java.Lang.Object.GetObject<SocialAuth.OauthStrategy.Hybrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessTokenParameterName (p0);
		}
#pragma warning restore 0169
		
		static IntPtr id_setAccessTokenParameterName_Ljava_lang_String_;
		/// <summary>
		/// Sends p0 as a new Java string and releases that reference in finally after the void
		/// call.
		/// </summary>
		[global::Android.Runtime.Register ("setAccessTokenParameterName", "(Ljava/lang/String;)V", "GetSetAccessTokenParameterName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAccessTokenParameterName (string  p0)
		{
			if (id_setAccessTokenParameterName_Ljava_lang_String_ == IntPtr.Zero)
				id_setAccessTokenParameterName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAccessTokenParameterName", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccessTokenParameterName_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccessTokenParameterName", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// Delegate cache for the setPermission callback.
		/// </summary>
		static Delegate cb_setPermission_Lorg_brickred_socialauth_Permission_;
#pragma warning disable 0169
		static Delegate GetSetPermission_Lorg_brickred_socialauth_Permission_Handler ()
		{
			if (cb_setPermission_Lorg_brickred_socialauth_Permission_ == null)
				cb_setPermission_Lorg_brickred_socialauth_Permission_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPermission_Lorg_brickred_socialauth_Permission_);
			return cb_setPermission_Lorg_brickred_socialauth_Permission_;
		}
		
		/// <summary>
		/// Permission is wrapped with DoNotTransfer because the reference belongs to the Java
		/// caller.
		/// </summary>
		static void n_SetPermission_Lorg_brickred_socialauth_Permission_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Hybrid __this = global::Java.Lang.Object.GetObject<SocialAuth.OauthStrategy.Hybrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Permission p0 = global::Java.Lang.Object.GetObject<Permission> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPermission (p0);
		}
#pragma warning restore 0169
		
		static IntPtr id_setPermission_Lorg_brickred_socialauth_Permission_;
		/// <summary>
		/// p0 is already a Java object, so its handle goes straight into the argument slot and
		/// nothing has to be deleted afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("setPermission", "(Lorg/brickred/socialauth/Permission;)V", "GetSetPermission_Lorg_brickred_socialauth_Permission_Handler")]
		public virtual unsafe void SetPermission (Permission p0)
		{
			if (id_setPermission_Lorg_brickred_socialauth_Permission_ == IntPtr.Zero)
				id_setPermission_Lorg_brickred_socialauth_Permission_ = JNIEnv.GetMethodID (class_ref, "setPermission", "(Lorg/brickred/socialauth/Permission;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPermission_Lorg_brickred_socialauth_Permission_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPermission", "(Lorg/brickred/socialauth/Permission;)V"), __args);
		}
		
		/// <summary>
		/// Delegate cache for the setScope callback.
		/// </summary>
		static Delegate cb_setScope_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetScope_Ljava_lang_String_Handler ()
		{
			if (cb_setScope_Ljava_lang_String_ == null)
				cb_setScope_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScope_Ljava_lang_String_);
			return cb_setScope_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Converts the incoming Java string and passes it to the overridable SetScope.
		/// </summary>
		static void n_SetScope_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Hybrid __this = global::Java.Lang.Object.GetObject<SocialAuth.OauthStrategy.Hybrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetScope (p0);
		}
#pragma warning restore 0169
		
		static IntPtr id_setScope_Ljava_lang_String_;
		/// <summary>
		/// Sends p0 as a new Java string and deletes that reference in finally.
		/// </summary>
		[global::Android.Runtime.Register ("setScope", "(Ljava/lang/String;)V", "GetSetScope_Ljava_lang_String_Handler")]
		public virtual unsafe void SetScope (string  p0)
		{
			if (id_setScope_Ljava_lang_String_ == IntPtr.Zero)
				id_setScope_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScope", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setScope_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScope", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// Delegate cache for uploadImage. Its Func has ten IntPtr type arguments: the JNI
		/// environment, the Java this, seven parameters and the returned reference.
		/// </summary>
		static Delegate cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Handler ()
		{
			if (cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ == null)
				cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_);
			return cb_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_;
		}
		
		/// <summary>
		/// p5 becomes a managed Stream over the Java InputStream through InputStreamInvoker. The
		/// other six arguments convert as in the five-argument ExecuteFeed callback.
		/// </summary>
		static IntPtr n_UploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			Hybrid __this = global::Java.Lang.Object.GetObject<SocialAuth.OauthStrategy.Hybrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p3 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p5 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p5, JniHandleOwnership.DoNotTransfer);
			string p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UploadImage (p0, p1, p2, p3, p4, p5, p6));
		}
#pragma warning restore 0169
		
		static IntPtr id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_;
		/// <summary>
		/// Takes seven parameters in Java order: two strings, two maps, a string, an input stream
		/// and a string. The Stream reaches Java through InputStreamAdapter as a Java InputStream.
		/// </summary>
		[global::Android.Runtime.Register ("uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;", "GetUploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Handler")]
		public virtual unsafe global::SocialAuth.Util.Response UploadImage (string  p0, string  p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::System.Collections.Generic.IDictionary<string, string> p3, string  p4, global::System.IO.Stream p5, string  p6)
		{
			if (id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// The Stream gets its own local reference from the adapter, which the finally block
			// releases like the others.
			IntPtr native_p5 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p5);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			try {
				// Seven slots, indices 0 to 6, matching the signature; native_p5 sits at index 5
				// where Java expects the InputStream.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (native_p6);
				global::SocialAuth.Util.Response __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallObjectMethod  (Handle, id_uploadImage_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uploadImage", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)Lorg/brickred/socialauth/util/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Seven references and seven deletes, one for each argument converted before the
				// try.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
			}
		}
		
		/// <summary>
		/// Delegate cache for the one-argument verifyResponse overload.
		/// </summary>
		static Delegate cb_verifyResponse_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetVerifyResponse_Ljava_util_Map_Handler ()
		{
			if (cb_verifyResponse_Ljava_util_Map_ == null)
				cb_verifyResponse_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_VerifyResponse_Ljava_util_Map_);
			return cb_verifyResponse_Ljava_util_Map_;
		}
		
		/// <summary>
		/// Wraps the Java map without taking its reference and returns the AccessGrant from the
		/// overridable VerifyResponse as a local reference.
		/// </summary>
		static IntPtr n_VerifyResponse_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Hybrid __this = global::Java.Lang.Object.GetObject<SocialAuth.OauthStrategy.Hybrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VerifyResponse (p0));
		}
#pragma warning restore 0169
		
		static IntPtr id_verifyResponse_Ljava_util_Map_;
		/// <summary>
		/// Passes the map as a new Java map and wraps the returned AccessGrant; the map reference
		/// is released in finally.
		/// </summary>
		[global::Android.Runtime.Register ("verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/util/AccessGrant;", "GetVerifyResponse_Ljava_util_Map_Handler")]
		public virtual unsafe global::SocialAuth.Util.AccessGrant VerifyResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_verifyResponse_Ljava_util_Map_ == IntPtr.Zero)
				id_verifyResponse_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/util/AccessGrant;");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::SocialAuth.Util.AccessGrant __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod  (Handle, id_verifyResponse_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyResponse", "(Ljava/util/Map;)Lorg/brickred/socialauth/util/AccessGrant;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// Delegate cache for the two-argument verifyResponse overload. Its Func has five IntPtr
		/// type arguments: environment, this, map, string and result.
		/// </summary>
		static Delegate cb_verifyResponse_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetVerifyResponse_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_verifyResponse_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_verifyResponse_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_VerifyResponse_Ljava_util_Map_Ljava_lang_String_);
			return cb_verifyResponse_Ljava_util_Map_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Rebuilds the map and string with DoNotTransfer and returns the overridden result as a
		/// new local reference.
		/// </summary>
		static IntPtr n_VerifyResponse_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Hybrid __this = global::Java.Lang.Object.GetObject<SocialAuth.OauthStrategy.Hybrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VerifyResponse (p0, p1));
		}
#pragma warning restore 0169
		
		static IntPtr id_verifyResponse_Ljava_util_Map_Ljava_lang_String_;
		/// <summary>
		/// Sends a map and a string to verifyResponse and wraps the AccessGrant it returns; the map
		/// stays at slot 0 and the string at slot 1.
		/// </summary>
		[global::Android.Runtime.Register ("verifyResponse", "(Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/AccessGrant;", "GetVerifyResponse_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual unsafe global::SocialAuth.Util.AccessGrant VerifyResponse (global::System.Collections.Generic.IDictionary<string, string> p0, string p1)
		{
			if (id_verifyResponse_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_verifyResponse_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "verifyResponse", "(Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/AccessGrant;");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::SocialAuth.Util.AccessGrant __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallObjectMethod  (Handle, id_verifyResponse_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.AccessGrant> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyResponse", "(Ljava/util/Map;Ljava/lang/String;)Lorg/brickred/socialauth/util/AccessGrant;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both argument references are freed here; the returned AccessGrant reference was
				// already taken over by GetObject.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
