/*
 * Wraps a Java object of class org/brickred/socialauth/Recommendation so managed code can read and
 * write its six string properties, each backed by a Java getter and setter. Outbound calls go
 * through JNI: each accessor resolves a method ID against the class handle from class_ref, caches
 * it, and invokes the Java method on Handle, converting between Java and .NET strings. Inbound
 * calls run the other way: for each accessor, a static handler factory builds a cached delegate
 * around an n_ method, which Java can invoke so that a managed subclass's override runs. The class
 * handle and the method IDs are static and shared by all instances, while Handle belongs to each
 * instance and is set by the constructors.
 */
using System;
using Android.Runtime;

namespace SocialAuth {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Recommendation']"
	[global::Android.Runtime.RegisterAttribute ("org/brickred/socialauth/Recommendation", DoNotGenerateAcw=true)]
	public class Recommendation : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Cache for the Java class reference. FindClass fills it on first use through its ref
		/// parameter and returns the cached value afterwards, so later lookups skip the class
		/// search.
		/// </summary>
		internal  static IntPtr java_class_handle;
		/// <summary>
		/// Class handle that the method IDs below are resolved against; the first accessor or
		/// exact-type construction to read it triggers the lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/Recommendation", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that declares these methods; the accessors make nonvirtual calls
		/// against it when the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares this with GetType(). Equality means the object is exactly this
		/// wrapper type, so an ordinary virtual Java call reaches Java's own implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Recommendation); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer tells the
		/// base class who owns javaReference from then on.
		/// </summary>
		protected Recommendation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, resolved on the first exact-type
		/// construction and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Creates a new Java object and binds it to this wrapper. The base call passes
		/// IntPtr.Zero, so no handle exists yet and one of the two paths below supplies it.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public Recommendation ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so the constructor stops
			// here rather than create a second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be an instance of the subclass's
				// own Java type rather than Recommendation, so that Java calls on it can reach the
				// n_ handlers and the subclass overrides. StartCreateInstance allocates that type
				// using the ()V signature, and FinishCreateInstance then runs its constructor.
				if (GetType () != typeof (Recommendation)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returns early so the exact-type path below cannot overwrite the handle just
					// set.
					return;
				}
				// Exact-type path: the constructor ID is looked up once and cached, the object is
				// allocated and its handle stored with ownership of the local reference, and only
				// then is the constructor invoked, so Handle is already valid when Java code runs.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getRecommendationId. Holding it in a static field
		/// means it is built once and stays reachable, so it cannot be collected while native code
		/// may still call it.
		/// </summary>
		static Delegate cb_getRecommendationId;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method. When Java methods of a managed
		/// subclass are bound, it wraps n_GetRecommendationId with JNINativeWrapper, which adds
		/// exception handling at the JNI boundary.
		/// </summary>
		static Delegate GetGetRecommendationIdHandler ()
		{
			if (cb_getRecommendationId == null)
				cb_getRecommendationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecommendationId);
			return cb_getRecommendationId;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed wrapper for native__this without taking
		/// ownership, because the reference belongs to the JNI caller. It then reads the virtual
		/// property, so any managed override answers, and returns a new Java string as a local
		/// reference for the caller.
		/// </summary>
		static IntPtr n_GetRecommendationId (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Recommendation __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Recommendation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RecommendationId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same build-once caching as cb_getRecommendationId, for the setter direction.
		/// </summary>
		static Delegate cb_setRecommendationId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRecommendationId_Ljava_lang_String_Handler ()
		{
			if (cb_setRecommendationId_Ljava_lang_String_ == null)
				cb_setRecommendationId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecommendationId_Ljava_lang_String_);
			return cb_setRecommendationId_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for setRecommendationId. The object and the string argument are
		/// both borrowed references, hence DoNotTransfer, and the converted value is assigned
		/// through the virtual property so a subclass override receives it.
		/// </summary>
		static void n_SetRecommendationId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Recommendation __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Recommendation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecommendationId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the two Java accessors, looked up lazily against class_ref and then
		/// shared by every instance.
		/// </summary>
		static IntPtr id_getRecommendationId;
		static IntPtr id_setRecommendationId_Ljava_lang_String_;
		/// <summary>
		/// Reads and writes the recommendation ID held by the Java object. Nothing is stored on the
		/// managed side, so each access crosses into Java.
		/// </summary>
		public virtual unsafe string RecommendationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Recommendation']/method[@name='getRecommendationId' and count(parameter)=0]"
			[Register ("getRecommendationId", "()Ljava/lang/String;", "GetGetRecommendationIdHandler")]
			get {
				// The first access resolves the getter ID; later accesses reuse it.
				if (id_getRecommendationId == IntPtr.Zero)
					id_getRecommendationId = JNIEnv.GetMethodID (class_ref, "getRecommendationId", "()Ljava/lang/String;");
				// An exact Recommendation uses an ordinary virtual call. For a managed subclass, a
				// nonvirtual call on ThresholdClass runs Java's implementation directly, because a
				// virtual call would dispatch to the subclass's Java type and back into the
				// managed override, which may itself be what called this base getter. This branch
				// looks up its method ID on every call. TransferLocalRef lets GetString release
				// the returned local reference after converting it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRecommendationId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecommendationId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Recommendation']/method[@name='setRecommendationId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRecommendationId", "(Ljava/lang/String;)V", "GetSetRecommendationId_Ljava_lang_String_Handler")]
			set {
				// The setter mirrors the getter: it caches the ID, turns value into a Java string
				// local reference, and passes that as the single JNI argument.
				if (id_setRecommendationId_Ljava_lang_String_ == IntPtr.Zero)
					id_setRecommendationId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRecommendationId", "(Ljava/lang/String;)V");
				// native_value is owned here and deleted in the finally block even if the Java
				// call throws, so repeated sets do not pile up local references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One-slot argument buffer on the stack, matching the single String parameter
					// of the (Ljava/lang/String;)V signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same choice as the getter: a virtual call for an exact instance, a
					// nonvirtual call on ThresholdClass for a subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRecommendationId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecommendationId", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getRecommendationText, filled at most once by the
		/// factory below.
		/// </summary>
		static Delegate cb_getRecommendationText;
#pragma warning disable 0169
		static Delegate GetGetRecommendationTextHandler ()
		{
			if (cb_getRecommendationText == null)
				cb_getRecommendationText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecommendationText);
			return cb_getRecommendationText;
		}

		/// <summary>
		/// Bridge from Java for the text getter; the Java string it returns is a new local
		/// reference handed to the caller.
		/// </summary>
		static IntPtr n_GetRecommendationText (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Recommendation __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Recommendation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RecommendationText);
		}
#pragma warning restore 0169

		static Delegate cb_setRecommendationText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRecommendationText_Ljava_lang_String_Handler ()
		{
			if (cb_setRecommendationText_Ljava_lang_String_ == null)
				cb_setRecommendationText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecommendationText_Ljava_lang_String_);
			return cb_setRecommendationText_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for setRecommendationText: the borrowed Java argument is converted to a .NET
		/// string and assigned through the property.
		/// </summary>
		static void n_SetRecommendationText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Recommendation __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Recommendation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecommendationText = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRecommendationText;
		static IntPtr id_setRecommendationText_Ljava_lang_String_;
		/// <summary>
		/// Recommendation text held by the Java object, reached over JNI on every read and write
		/// with the same steps as RecommendationId.
		/// </summary>
		public virtual unsafe string RecommendationText {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Recommendation']/method[@name='getRecommendationText' and count(parameter)=0]"
			[Register ("getRecommendationText", "()Ljava/lang/String;", "GetGetRecommendationTextHandler")]
			get {
				if (id_getRecommendationText == IntPtr.Zero)
					id_getRecommendationText = JNIEnv.GetMethodID (class_ref, "getRecommendationText", "()Ljava/lang/String;");
				// A subclass gets a nonvirtual call so that an override calling base reaches
				// Java's getter instead of itself.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRecommendationText), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecommendationText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Recommendation']/method[@name='setRecommendationText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRecommendationText", "(Ljava/lang/String;)V", "GetSetRecommendationText_Ljava_lang_String_Handler")]
			set {
				if (id_setRecommendationText_Ljava_lang_String_ == IntPtr.Zero)
					id_setRecommendationText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRecommendationText", "(Ljava/lang/String;)V");
				// A local reference for the new value, released in finally once the call returns
				// or fails.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRecommendationText_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecommendationText", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getRecommendationType.
		/// </summary>
		static Delegate cb_getRecommendationType;
#pragma warning disable 0169
		static Delegate GetGetRecommendationTypeHandler ()
		{
			if (cb_getRecommendationType == null)
				cb_getRecommendationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecommendationType);
			return cb_getRecommendationType;
		}

		/// <summary>
		/// Bridge from Java: reads RecommendationType through the virtual property and returns it
		/// as a new Java string.
		/// </summary>
		static IntPtr n_GetRecommendationType (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Recommendation __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Recommendation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RecommendationType);
		}
#pragma warning restore 0169

		static Delegate cb_setRecommendationType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRecommendationType_Ljava_lang_String_Handler ()
		{
			if (cb_setRecommendationType_Ljava_lang_String_ == null)
				cb_setRecommendationType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecommendationType_Ljava_lang_String_);
			return cb_setRecommendationType_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for setRecommendationType; the argument is borrowed, so it is converted without
		/// taking ownership.
		/// </summary>
		static void n_SetRecommendationType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Recommendation __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Recommendation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecommendationType = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRecommendationType;
		static IntPtr id_setRecommendationType_Ljava_lang_String_;
		/// <summary>
		/// Recommendation type string, read and written on the Java object each time rather than
		/// cached in managed memory.
		/// </summary>
		public virtual unsafe string RecommendationType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Recommendation']/method[@name='getRecommendationType' and count(parameter)=0]"
			[Register ("getRecommendationType", "()Ljava/lang/String;", "GetGetRecommendationTypeHandler")]
			get {
				if (id_getRecommendationType == IntPtr.Zero)
					id_getRecommendationType = JNIEnv.GetMethodID (class_ref, "getRecommendationType", "()Ljava/lang/String;");
				// Exact instances dispatch virtually; subclasses call ThresholdClass nonvirtually,
				// resolving the method ID on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRecommendationType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecommendationType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Recommendation']/method[@name='setRecommendationType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRecommendationType", "(Ljava/lang/String;)V", "GetSetRecommendationType_Ljava_lang_String_Handler")]
			set {
				if (id_setRecommendationType_Ljava_lang_String_ == IntPtr.Zero)
					id_setRecommendationType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRecommendationType", "(Ljava/lang/String;)V");
				// Java copy of value, freed in finally whichever call path runs.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRecommendationType_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecommendationType", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getRecommenderFirstName.
		/// </summary>
		static Delegate cb_getRecommenderFirstName;
#pragma warning disable 0169
		static Delegate GetGetRecommenderFirstNameHandler ()
		{
			if (cb_getRecommenderFirstName == null)
				cb_getRecommenderFirstName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecommenderFirstName);
			return cb_getRecommenderFirstName;
		}

		/// <summary>
		/// Bridge from Java: finds the wrapper without owning native__this and returns the property
		/// as a new local Java string.
		/// </summary>
		static IntPtr n_GetRecommenderFirstName (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Recommendation __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Recommendation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RecommenderFirstName);
		}
#pragma warning restore 0169

		static Delegate cb_setRecommenderFirstName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRecommenderFirstName_Ljava_lang_String_Handler ()
		{
			if (cb_setRecommenderFirstName_Ljava_lang_String_ == null)
				cb_setRecommenderFirstName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecommenderFirstName_Ljava_lang_String_);
			return cb_setRecommenderFirstName_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for setRecommenderFirstName: borrowed object and argument, value assigned through
		/// the virtual property.
		/// </summary>
		static void n_SetRecommenderFirstName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Recommendation __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Recommendation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecommenderFirstName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRecommenderFirstName;
		static IntPtr id_setRecommenderFirstName_Ljava_lang_String_;
		/// <summary>
		/// Recommender's first name as held by the Java object; every access is a JNI call.
		/// </summary>
		public virtual unsafe string RecommenderFirstName {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Recommendation']/method[@name='getRecommenderFirstName' and count(parameter)=0]"
			[Register ("getRecommenderFirstName", "()Ljava/lang/String;", "GetGetRecommenderFirstNameHandler")]
			get {
				if (id_getRecommenderFirstName == IntPtr.Zero)
					id_getRecommenderFirstName = JNIEnv.GetMethodID (class_ref, "getRecommenderFirstName", "()Ljava/lang/String;");
				// The GetType check keeps a subclass override that calls base from re-entering
				// itself through Java.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRecommenderFirstName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecommenderFirstName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Recommendation']/method[@name='setRecommenderFirstName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRecommenderFirstName", "(Ljava/lang/String;)V", "GetSetRecommenderFirstName_Ljava_lang_String_Handler")]
			set {
				if (id_setRecommenderFirstName_Ljava_lang_String_ == IntPtr.Zero)
					id_setRecommenderFirstName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRecommenderFirstName", "(Ljava/lang/String;)V");
				// The Java string for value lives only for this call; finally deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRecommenderFirstName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecommenderFirstName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getRecommenderId.
		/// </summary>
		static Delegate cb_getRecommenderId;
#pragma warning disable 0169
		static Delegate GetGetRecommenderIdHandler ()
		{
			if (cb_getRecommenderId == null)
				cb_getRecommenderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecommenderId);
			return cb_getRecommenderId;
		}

		/// <summary>
		/// Bridge from Java returning RecommenderId as a new local Java string.
		/// </summary>
		static IntPtr n_GetRecommenderId (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Recommendation __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Recommendation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RecommenderId);
		}
#pragma warning restore 0169

		static Delegate cb_setRecommenderId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRecommenderId_Ljava_lang_String_Handler ()
		{
			if (cb_setRecommenderId_Ljava_lang_String_ == null)
				cb_setRecommenderId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecommenderId_Ljava_lang_String_);
			return cb_setRecommenderId_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for setRecommenderId; converts the borrowed Java string and assigns it through
		/// the property.
		/// </summary>
		static void n_SetRecommenderId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Recommendation __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Recommendation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecommenderId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRecommenderId;
		static IntPtr id_setRecommenderId_Ljava_lang_String_;
		/// <summary>
		/// Recommender ID string, kept on the Java object and reached over JNI.
		/// </summary>
		public virtual unsafe string RecommenderId {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Recommendation']/method[@name='getRecommenderId' and count(parameter)=0]"
			[Register ("getRecommenderId", "()Ljava/lang/String;", "GetGetRecommenderIdHandler")]
			get {
				if (id_getRecommenderId == IntPtr.Zero)
					id_getRecommenderId = JNIEnv.GetMethodID (class_ref, "getRecommenderId", "()Ljava/lang/String;");
				// Virtual call for exact instances, nonvirtual on ThresholdClass for subclasses;
				// the returned local reference is released by GetString.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRecommenderId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecommenderId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Recommendation']/method[@name='setRecommenderId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRecommenderId", "(Ljava/lang/String;)V", "GetSetRecommenderId_Ljava_lang_String_Handler")]
			set {
				if (id_setRecommenderId_Ljava_lang_String_ == IntPtr.Zero)
					id_setRecommenderId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRecommenderId", "(Ljava/lang/String;)V");
				// A local reference for value, deleted in finally even when the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRecommenderId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecommenderId", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getRecommenderLastName.
		/// </summary>
		static Delegate cb_getRecommenderLastName;
#pragma warning disable 0169
		static Delegate GetGetRecommenderLastNameHandler ()
		{
			if (cb_getRecommenderLastName == null)
				cb_getRecommenderLastName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecommenderLastName);
			return cb_getRecommenderLastName;
		}

		/// <summary>
		/// Bridge from Java returning RecommenderLastName, looked up through the virtual property,
		/// as a new local Java string.
		/// </summary>
		static IntPtr n_GetRecommenderLastName (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Recommendation __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Recommendation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RecommenderLastName);
		}
#pragma warning restore 0169

		static Delegate cb_setRecommenderLastName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRecommenderLastName_Ljava_lang_String_Handler ()
		{
			if (cb_setRecommenderLastName_Ljava_lang_String_ == null)
				cb_setRecommenderLastName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecommenderLastName_Ljava_lang_String_);
			return cb_setRecommenderLastName_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for setRecommenderLastName; both references are borrowed, hence DoNotTransfer.
		/// </summary>
		static void n_SetRecommenderLastName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Recommendation __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Recommendation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecommenderLastName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRecommenderLastName;
		static IntPtr id_setRecommenderLastName_Ljava_lang_String_;
		/// <summary>
		/// Recommender's last name as held by the Java object; no managed copy is kept.
		/// </summary>
		public virtual unsafe string RecommenderLastName {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Recommendation']/method[@name='getRecommenderLastName' and count(parameter)=0]"
			[Register ("getRecommenderLastName", "()Ljava/lang/String;", "GetGetRecommenderLastNameHandler")]
			get {
				if (id_getRecommenderLastName == IntPtr.Zero)
					id_getRecommenderLastName = JNIEnv.GetMethodID (class_ref, "getRecommenderLastName", "()Ljava/lang/String;");
				// The same exact-type test chooses virtual or nonvirtual dispatch, so subclass
				// overrides that call base do not recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRecommenderLastName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecommenderLastName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Recommendation']/method[@name='setRecommenderLastName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRecommenderLastName", "(Ljava/lang/String;)V", "GetSetRecommenderLastName_Ljava_lang_String_Handler")]
			set {
				if (id_setRecommenderLastName_Ljava_lang_String_ == IntPtr.Zero)
					id_setRecommenderLastName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRecommenderLastName", "(Ljava/lang/String;)V");
				// The last setter follows the same ownership rule: the Java string made from value
				// is deleted in finally after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRecommenderLastName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecommenderLastName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
