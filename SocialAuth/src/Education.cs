/*
 * Wraps a Java object so C# code can create one and read or write its degree, field of study,
 * school name and start and end dates through JNI. Property accessors call into Java: each finds
 * the Java method ID the first time it is used, keeps it in a static field, and then invokes that
 * method on Handle. The static n_* methods handle calls in the other direction: Java reaches them
 * through the delegates returned by the handler methods named in each Register attribute, and they
 * forward to the C# property, so a C# override can take part. All cached class handles, method IDs
 * and delegates are static and shared by every instance.
 */
using System;
using Android.Runtime;

namespace SocialAuth {
	/// <java-name>
	/// org/brickred/socialauth/Education
	/// </java-name>
	[global::Android.Runtime.Register ("org/brickred/socialauth/Education", DoNotGenerateAcw=true)]
	public class Education : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Cache of the Java class reference. It stays zero until class_ref is first read, and
		/// FindClass fills it through the ref parameter.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup below goes through this property, so the class is resolved before
		/// any ID is fetched.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/Education", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for non-virtual calls when the instance is a C# subclass, so the
		/// Education implementation runs instead of the subclass's Java override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares GetType() with this type to choose between virtual and
		/// non-virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Education); }
		}

		/// <summary>
		/// Builds a wrapper around an existing Java reference; transfer decides whether this
		/// wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected Education (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor. It is looked up only on the path for
		/// exact Education instances.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Education']/constructor[@name='Education' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Education ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, for example one that was
			// created from Java, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java object must be an instance of the subclass's own
				// Java type, so creation goes by GetType() rather than by Education's constructor
				// ID.
				if (GetType () != typeof (Education)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", System.Array.Empty<global::Android.Runtime.JValue>()), 
						JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance supplies the object whose handle is stored first, and
					// FinishCreateInstance then runs the ()V constructor on it. This gives the
					// wrapper its Handle before any Java constructor code runs.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", System.Array.Empty<global::Android.Runtime.JValue>());
					return;
				}

				// The constructor ID is looked up once and reused for every later direct Education
				// construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, System.Array.Empty<global::Android.Runtime.JValue>()), 
					JniHandleOwnership.TransferLocalRef);
				// Same two-step creation as the subclass path, but it runs Education's own
				// constructor ID on class_ref.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, System.Array.Empty<global::Android.Runtime.JValue>());
			} finally {
			}
		}

		/// <summary>
		/// Delegate that lets Java's getDegree reach C#. It is created lazily and shared by all
		/// instances.
		/// </summary>
		static Delegate cb_getDegree;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this handler. It wraps n_GetDegree once and
		/// returns the same delegate on every later call.
		/// </summary>
		static Delegate GetGetDegreeHandler ()
		{
			if (cb_getDegree == null)
				cb_getDegree = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDegree);
			return cb_getDegree;
		}

		/// <summary>
		/// Finds the C# wrapper for the Java object without taking over its reference, then reads
		/// Degree, which may be a subclass override. The text goes back to Java as a new Java
		/// string reference.
		/// </summary>
		static IntPtr n_GetDegree (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Education __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Degree);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getDegree. It is zero until the getter first runs.
		/// </summary>
		static IntPtr id_getDegree;
		/// <summary>
		/// Delegate through which Java's setDegree reaches C#. It is built lazily by the handler
		/// below.
		/// </summary>
		static Delegate cb_setDegree_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the setter's Register attribute. It creates the wrapped delegate once and
		/// reuses it.
		/// </summary>
		static Delegate GetSetDegree_Ljava_lang_String_Handler ()
		{
			if (cb_setDegree_Ljava_lang_String_ == null)
				cb_setDegree_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDegree_Ljava_lang_String_);
			return cb_setDegree_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference belongs to the Java caller, so DoNotTransfer copies its
		/// text without freeing it.
		/// </summary>
		static void n_SetDegree_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Education __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property lets an override run. The base setter then calls
			// Java's setDegree.
			__this.Degree = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setDegree.
		/// </summary>
		static IntPtr id_setDegree_Ljava_lang_String_;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Education']/field[@name='degree']"
		public virtual unsafe string Degree {
			[global::Android.Runtime.Register ("getDegree", "()Ljava/lang/String;", "GetGetDegreeHandler")]
			get {
				// Worked case: on a plain Education, GetType() equals ThresholdType, so getDegree
				// is called virtually. If a subclass overrides Degree and reads base.Degree, the
				// types differ, so Education's getDegree is called non-virtually. A virtual call
				// there would dispatch to the subclass's Java method, then to n_GetDegree, then to
				// the override again, without end. On that path the method ID is looked up on
				// every call instead of being taken from the cache.
				if (id_getDegree == IntPtr.Zero)
					id_getDegree = JNIEnv.GetMethodID (class_ref, "getDegree", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDegree), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDegree", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDegree", "(Ljava/lang/String;)V", "GetSetDegree_Ljava_lang_String_Handler")]
			set {
				// The setter's ID is fetched on the first assignment and kept for later ones.
				if (id_setDegree_Ljava_lang_String_ == IntPtr.Zero)
					id_setDegree_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDegree", "(Ljava/lang/String;)V");
				// NewString makes a local reference. The finally block deletes it whether the Java
				// call returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A one-slot argument array on the stack, valid only for the duration of this
					// call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same dispatch choice as the getter: a virtual call for exact Education
					// instances, a non-virtual one on ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDegree_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDegree", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the temporary Java string so repeated assignments do not pile up local
					// references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate that lets Java's getEndDate reach C#.
		/// </summary>
		static Delegate cb_getEndDate;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetEndDate once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetGetEndDateHandler ()
		{
			if (cb_getEndDate == null)
				cb_getEndDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndDate);
			return cb_getEndDate;
		}

		/// <summary>
		/// Reads EndDate through the C# property and gives Java a new local reference to the date's
		/// Java object.
		/// </summary>
		static IntPtr n_GetEndDate (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Education __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EndDate);
		}
#pragma warning restore 0169

		static IntPtr id_getEndDate;
		/// <summary>
		/// Delegate that lets Java's setEndDate reach C#.
		/// </summary>
		static Delegate cb_setEndDate_Lorg_brickred_socialauth_util_DateComponents_;
#pragma warning disable 0169
		static Delegate GetSetEndDate_Lorg_brickred_socialauth_util_DateComponents_Handler ()
		{
			if (cb_setEndDate_Lorg_brickred_socialauth_util_DateComponents_ == null)
				cb_setEndDate_Lorg_brickred_socialauth_util_DateComponents_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEndDate_Lorg_brickred_socialauth_util_DateComponents_);
			return cb_setEndDate_Lorg_brickred_socialauth_util_DateComponents_;
		}

		/// <summary>
		/// Both the target object and the incoming DateComponents are wrapped without taking over
		/// their references, which the Java caller still owns.
		/// </summary>
		static void n_SetEndDate_Lorg_brickred_socialauth_util_DateComponents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Education __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.DateComponents p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.DateComponents> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EndDate = p0;
		}
#pragma warning restore 0169

		static IntPtr id_setEndDate_Lorg_brickred_socialauth_util_DateComponents_;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Education']/field[@name='endDate']"
		public virtual unsafe global::SocialAuth.Util.DateComponents EndDate {
			// The getter wraps the returned Java object as DateComponents, and TransferLocalRef
			// hands the local reference to that wrapping.
			[global::Android.Runtime.Register ("getEndDate", "()Lorg/brickred/socialauth/util/DateComponents;", "GetGetEndDateHandler")]
			get {
				if (id_getEndDate == IntPtr.Zero)
					id_getEndDate = JNIEnv.GetMethodID (class_ref, "getEndDate", "()Lorg/brickred/socialauth/util/DateComponents;");
				// Exact instances dispatch virtually; subclasses call Education's getEndDate
				// non-virtually, as for Degree.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.DateComponents> (JNIEnv.CallObjectMethod  (Handle, id_getEndDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.DateComponents> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEndDate", "()Lorg/brickred/socialauth/util/DateComponents;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setEndDate", "(Lorg/brickred/socialauth/util/DateComponents;)V", "GetSetEndDate_Lorg_brickred_socialauth_util_DateComponents_Handler")]
			set {
				// The method ID is cached after the first assignment.
				if (id_setEndDate_Lorg_brickred_socialauth_util_DateComponents_ == IntPtr.Zero)
					id_setEndDate_Lorg_brickred_socialauth_util_DateComponents_ = JNIEnv.GetMethodID (class_ref, "setEndDate", "(Lorg/brickred/socialauth/util/DateComponents;)V");
				// Unlike the string setters, no temporary reference is made: the JValue carries
				// the value's own handle, so nothing is deleted and the caller keeps ownership of
				// value.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEndDate_Lorg_brickred_socialauth_util_DateComponents_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEndDate", "(Lorg/brickred/socialauth/util/DateComponents;)V"), __args);
			}
		}

		/// <summary>
		/// Delegate that lets Java's getFieldOfStudy reach C#.
		/// </summary>
		static Delegate cb_getFieldOfStudy;
#pragma warning disable 0169
		static Delegate GetGetFieldOfStudyHandler ()
		{
			if (cb_getFieldOfStudy == null)
				cb_getFieldOfStudy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFieldOfStudy);
			return cb_getFieldOfStudy;
		}

		/// <summary>
		/// Returns FieldOfStudy, read through the property, as a new Java string reference.
		/// </summary>
		static IntPtr n_GetFieldOfStudy (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Education __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FieldOfStudy);
		}
#pragma warning restore 0169

		static IntPtr id_getFieldOfStudy;
		static Delegate cb_setFieldOfStudy_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFieldOfStudy_Ljava_lang_String_Handler ()
		{
			if (cb_setFieldOfStudy_Ljava_lang_String_ == null)
				cb_setFieldOfStudy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFieldOfStudy_Ljava_lang_String_);
			return cb_setFieldOfStudy_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the caller-owned Java string, then assigns it through the property so an override
		/// can run.
		/// </summary>
		static void n_SetFieldOfStudy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Education __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FieldOfStudy = p0;
		}
#pragma warning restore 0169

		static IntPtr id_setFieldOfStudy_Ljava_lang_String_;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Education']/field[@name='fieldOfStudy']"
		public virtual unsafe string FieldOfStudy {
			[global::Android.Runtime.Register ("getFieldOfStudy", "()Ljava/lang/String;", "GetGetFieldOfStudyHandler")]
			get {
				// Same pattern as Degree: the ID is cached, then either a virtual call or a
				// non-virtual call on ThresholdClass.
				if (id_getFieldOfStudy == IntPtr.Zero)
					id_getFieldOfStudy = JNIEnv.GetMethodID (class_ref, "getFieldOfStudy", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFieldOfStudy), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFieldOfStudy", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFieldOfStudy", "(Ljava/lang/String;)V", "GetSetFieldOfStudy_Ljava_lang_String_Handler")]
			set {
				if (id_setFieldOfStudy_Ljava_lang_String_ == IntPtr.Zero)
					id_setFieldOfStudy_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFieldOfStudy", "(Ljava/lang/String;)V");
				// The local string reference made here is released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFieldOfStudy_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFieldOfStudy", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleted even if the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate that lets Java's getSchoolName reach C#.
		/// </summary>
		static Delegate cb_getSchoolName;
#pragma warning disable 0169
		static Delegate GetGetSchoolNameHandler ()
		{
			if (cb_getSchoolName == null)
				cb_getSchoolName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSchoolName);
			return cb_getSchoolName;
		}

		/// <summary>
		/// Returns SchoolName as a new Java string reference.
		/// </summary>
		static IntPtr n_GetSchoolName (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Education __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SchoolName);
		}
#pragma warning restore 0169

		static IntPtr id_getSchoolName;
		static Delegate cb_setSchoolName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSchoolName_Ljava_lang_String_Handler ()
		{
			if (cb_setSchoolName_Ljava_lang_String_ == null)
				cb_setSchoolName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSchoolName_Ljava_lang_String_);
			return cb_setSchoolName_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming reference stays with the Java caller; only its text is copied.
		/// </summary>
		static void n_SetSchoolName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Education __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SchoolName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_setSchoolName_Ljava_lang_String_;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Education']/field[@name='schoolName']"
		public virtual unsafe string SchoolName {
			[global::Android.Runtime.Register ("getSchoolName", "()Ljava/lang/String;", "GetGetSchoolNameHandler")]
			get {
				// Caches the getSchoolName ID, then dispatches by runtime type as the other
				// getters do.
				if (id_getSchoolName == IntPtr.Zero)
					id_getSchoolName = JNIEnv.GetMethodID (class_ref, "getSchoolName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSchoolName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSchoolName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSchoolName", "(Ljava/lang/String;)V", "GetSetSchoolName_Ljava_lang_String_Handler")]
			set {
				if (id_setSchoolName_Ljava_lang_String_ == IntPtr.Zero)
					id_setSchoolName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSchoolName", "(Ljava/lang/String;)V");
				// A temporary Java string for the argument, freed in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSchoolName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSchoolName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the temporary string reference on every exit path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate that lets Java's getStartDate reach C#.
		/// </summary>
		static Delegate cb_getStartDate;
#pragma warning disable 0169
		static Delegate GetGetStartDateHandler ()
		{
			if (cb_getStartDate == null)
				cb_getStartDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartDate);
			return cb_getStartDate;
		}

		/// <summary>
		/// Hands Java a new local reference to the StartDate object read from the C# property.
		/// </summary>
		static IntPtr n_GetStartDate (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Education __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartDate);
		}
#pragma warning restore 0169

		static IntPtr id_getStartDate;
		static Delegate cb_setStartDate_Lorg_brickred_socialauth_util_DateComponents_;
#pragma warning disable 0169
		static Delegate GetSetStartDate_Lorg_brickred_socialauth_util_DateComponents_Handler ()
		{
			if (cb_setStartDate_Lorg_brickred_socialauth_util_DateComponents_ == null)
				cb_setStartDate_Lorg_brickred_socialauth_util_DateComponents_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStartDate_Lorg_brickred_socialauth_util_DateComponents_);
			return cb_setStartDate_Lorg_brickred_socialauth_util_DateComponents_;
		}

		/// <summary>
		/// Wraps both the target object and the DateComponents argument without taking over their
		/// references, then assigns through the property.
		/// </summary>
		static void n_SetStartDate_Lorg_brickred_socialauth_util_DateComponents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SocialAuth.Education __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SocialAuth.Util.DateComponents p0 = global::Java.Lang.Object.GetObject<global::SocialAuth.Util.DateComponents> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartDate = p0;
		}
#pragma warning restore 0169

		static IntPtr id_setStartDate_Lorg_brickred_socialauth_util_DateComponents_;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Education']/field[@name='startDate']"
		public virtual unsafe global::SocialAuth.Util.DateComponents StartDate {
			[global::Android.Runtime.Register ("getStartDate", "()Lorg/brickred/socialauth/util/DateComponents;", "GetGetStartDateHandler")]
			get {
				// Returns a wrapper over the Java result, taking over its local reference;
				// subclasses use the non-virtual path.
				if (id_getStartDate == IntPtr.Zero)
					id_getStartDate = JNIEnv.GetMethodID (class_ref, "getStartDate", "()Lorg/brickred/socialauth/util/DateComponents;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.DateComponents> (JNIEnv.CallObjectMethod  (Handle, id_getStartDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SocialAuth.Util.DateComponents> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartDate", "()Lorg/brickred/socialauth/util/DateComponents;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setStartDate", "(Lorg/brickred/socialauth/util/DateComponents;)V", "GetSetStartDate_Lorg_brickred_socialauth_util_DateComponents_Handler")]
			set {
				if (id_setStartDate_Lorg_brickred_socialauth_util_DateComponents_ == IntPtr.Zero)
					id_setStartDate_Lorg_brickred_socialauth_util_DateComponents_ = JNIEnv.GetMethodID (class_ref, "setStartDate", "(Lorg/brickred/socialauth/util/DateComponents;)V");
				// The value's existing handle is passed directly, so there is no temporary
				// reference to free.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setStartDate_Lorg_brickred_socialauth_util_DateComponents_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartDate", "(Lorg/brickred/socialauth/util/DateComponents;)V"), __args);
			}
		}

	}
}
