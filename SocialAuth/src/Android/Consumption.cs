/*
 * Exposes three Java classes from a social-auth Android library to C# through JNI: a dialog, its
 * two nested types, and an error type. Every static property first looks up a Java field ID and
 * caches it in a static IntPtr. It then reads or writes the Java static field through class_ref,
 * which resolves the Java class once and keeps its handle. Constructors pack their arguments into
 * a stack-allocated JValue array. For the exact wrapper type they call the Java constructor by
 * cached method ID, and for a managed subclass they let the runtime create the instance from the
 * JNI signature. SocialAuthError also gives Java a callback so that a managed override of
 * InnerException can answer Java calls.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace SocialAuth.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth.android']/class[@name='SocialAuthDialog']"
	[global::Android.Runtime.Register ("org/brickred/socialauth/android/SocialAuthDialog", DoNotGenerateAcw=true)]
	public class SocialAuthDialog : global::Android.App.Dialog
	{
		/// <summary>
		/// Field ID for the Java float array; it stays zero until the first read of
		/// DimensionsDiffLandscape and is then reused for every later read.
		/// </summary>
		static IntPtr DIMENSIONS_DIFF_LANDSCAPE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.android']/class[@name='SocialAuthDialog']/field[@name='DIMENSIONS_DIFF_LANDSCAPE']"
		[global::Android.Runtime.Register ("DIMENSIONS_DIFF_LANDSCAPE")]
		public static global::System.Collections.Generic.IList<float> DimensionsDiffLandscape {
			// Each read fetches the current Java array again and returns a new wrapper, so a
			// caller that needs the values repeatedly should hold on to one result.
			get {
				// "[F" is the JNI descriptor for float[]; the descriptor must match the Java
				// field's declared type, or the lookup fails.
				if (DIMENSIONS_DIFF_LANDSCAPE_jfieldId == IntPtr.Zero)
					DIMENSIONS_DIFF_LANDSCAPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIMENSIONS_DIFF_LANDSCAPE", "[F");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DIMENSIONS_DIFF_LANDSCAPE_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper, which becomes responsible for releasing it; nothing else here deletes
				// it.
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for the portrait counterpart; it is filled on first read in the same way
		/// as the landscape one.
		/// </summary>
		static IntPtr DIMENSIONS_DIFF_PORTRAIT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.android']/class[@name='SocialAuthDialog']/field[@name='DIMENSIONS_DIFF_PORTRAIT']"
		[global::Android.Runtime.Register ("DIMENSIONS_DIFF_PORTRAIT")]
		public static global::System.Collections.Generic.IList<float> DimensionsDiffPortrait {
			get {
				// The lookup uses the same "[F" float-array descriptor as the landscape field.
				if (DIMENSIONS_DIFF_PORTRAIT_jfieldId == IntPtr.Zero)
					DIMENSIONS_DIFF_PORTRAIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIMENSIONS_DIFF_PORTRAIT", "[F");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DIMENSIONS_DIFF_PORTRAIT_jfieldId);
				// Ownership of the returned local reference moves to the wrapper, as in
				// DimensionsDiffLandscape.
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.android']/class[@name='SocialAuthDialog']/field[@name='DISPLAY_STRING']"
		[global::Android.Runtime.Register ("DISPLAY_STRING")]
		public const string DisplayString = (string) "touch";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.android']/class[@name='SocialAuthDialog']/field[@name='BLUE']"
		[global::Android.Runtime.Register ("BLUE")]
		public const int Blue = (int) -9599820;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.android']/class[@name='SocialAuthDialog']/field[@name='MARGIN']"
		[global::Android.Runtime.Register ("MARGIN")]
		public const int Margin = (int) 4;

		/// <summary>
		/// The getter and setter share this one field ID, so whichever of them runs first does the
		/// lookup and the other reuses it.
		/// </summary>
		static IntPtr height_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.android']/class[@name='SocialAuthDialog']/field[@name='height']"
		[global::Android.Runtime.Register ("height")]
		public static float Height {
			// "F" is the JNI descriptor for a float field.
			get {
				if (height_jfieldId == IntPtr.Zero)
					height_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "height", "F");
				return JNIEnv.GetStaticFloatField (class_ref, height_jfieldId);
			}
			// The setter writes the Java static directly, so the new value is what Java code reads
			// too, not a managed copy.
			set {
				if (height_jfieldId == IntPtr.Zero)
					height_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "height", "F");
				// The ID check is repeated here because the setter may run before any read has
				// happened.
				JNIEnv.SetStaticField (class_ref, height_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.android']/class[@name='SocialAuthDialog']/field[@name='PADDING']"
		[global::Android.Runtime.Register ("PADDING")]
		public const int Padding = (int) 2;

		/// <summary>
		/// Field ID for the Java boolean titleStatus, shared by the getter and setter below.
		/// </summary>
		static IntPtr titleStatus_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.android']/class[@name='SocialAuthDialog']/field[@name='titleStatus']"
		[global::Android.Runtime.Register ("titleStatus")]
		public static bool TitleStatus {
			// "Z" is the JNI descriptor for boolean.
			get {
				if (titleStatus_jfieldId == IntPtr.Zero)
					titleStatus_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "titleStatus", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, titleStatus_jfieldId);
			}
			// The value is written into the Java static, so it is seen by every user of the class
			// on the Java side.
			set {
				if (titleStatus_jfieldId == IntPtr.Zero)
					titleStatus_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "titleStatus", "Z");
				JNIEnv.SetStaticField (class_ref, titleStatus_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for the float field width, filled by whichever accessor runs first.
		/// </summary>
		static IntPtr width_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.brickred.socialauth.android']/class[@name='SocialAuthDialog']/field[@name='width']"
		[global::Android.Runtime.Register ("width")]
		public static float Width {
			get {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "width", "F");
				return JNIEnv.GetStaticFloatField (class_ref, width_jfieldId);
			}
			// The setter writes straight into the Java static field, as with Height.
			set {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "width", "F");
				JNIEnv.SetStaticField (class_ref, width_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the Java class handle; JNIEnv.FindClass fills it through the ref argument on first
		/// use and returns it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field-ID and constructor lookup in SocialAuthDialog goes through this property, so
		/// the class is resolved only once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/android/SocialAuthDialog", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper binds, for use when a call has to target this class
		/// rather than a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass; code can compare GetType() with this value to tell a plain
		/// wrapper from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SocialAuthDialog); }
		}

		/// <summary>
		/// Wraps an existing Java object by handle; transfer states whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected SocialAuthDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the five-argument Java constructor, filled only on the path where the exact
		/// type is constructed.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Lorg_brickred_socialauth_android_SocialAuthAdapter_Provider_Lorg_brickred_socialauth_android_DialogListener_Lorg_brickred_socialauth_SocialAuthManager_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth.android']/class[@name='SocialAuthDialog']/constructor[@name='SocialAuthDialog' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.brickred.socialauth.android.SocialAuthAdapter.Provider'] and parameter[4][@type='org.brickred.socialauth.android.DialogListener'] and parameter[5][@type='org.brickred.socialauth.SocialAuthManager']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lorg/brickred/socialauth/android/SocialAuthAdapter$Provider;Lorg/brickred/socialauth/android/DialogListener;Lorg/brickred/socialauth/SocialAuthManager;)V", "")]
		public unsafe SocialAuthDialog (global::Android.Content.Context p0, string p1, global::SocialAuth.Android.SocialAuthAdapter.Provider p2, global::SocialAuth.Android.IDialogListener p3, global::SocialAuth.SocialAuthManager p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this wrapper, nothing more is done, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java string local reference; it must stay alive until
			// the Java constructor has run, and the finally block deletes it afterwards.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The five slots follow the order of the JNI signature: context, string, provider,
				// listener, manager.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// For a managed subclass, the runtime creates the instance from the subclass's
				// type and the signature, rather than from SocialAuthDialog's cached constructor
				// ID.
				if (GetType () != typeof (SocialAuthDialog)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;Lorg/brickred/socialauth/android/SocialAuthAdapter$Provider;Lorg/brickred/socialauth/android/DialogListener;Lorg/brickred/socialauth/SocialAuthManager;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split into two steps, so that Handle is set before the Java
					// constructor body runs.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;Lorg/brickred/socialauth/android/SocialAuthAdapter$Provider;Lorg/brickred/socialauth/android/DialogListener;Lorg/brickred/socialauth/SocialAuthManager;)V", __args);
					return;
				}

				// The constructor ID is looked up once and reused by later constructions of the
				// exact type.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_Lorg_brickred_socialauth_android_SocialAuthAdapter_Provider_Lorg_brickred_socialauth_android_DialogListener_Lorg_brickred_socialauth_SocialAuthManager_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_Lorg_brickred_socialauth_android_SocialAuthAdapter_Provider_Lorg_brickred_socialauth_android_DialogListener_Lorg_brickred_socialauth_SocialAuthManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Lorg/brickred/socialauth/android/SocialAuthAdapter$Provider;Lorg/brickred/socialauth/android/DialogListener;Lorg/brickred/socialauth/SocialAuthManager;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lorg_brickred_socialauth_android_SocialAuthAdapter_Provider_Lorg_brickred_socialauth_android_DialogListener_Lorg_brickred_socialauth_SocialAuthManager_, __args),
						JniHandleOwnership.TransferLocalRef);
				// This runs the Java constructor on the object whose handle was just set.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lorg_brickred_socialauth_android_SocialAuthAdapter_Provider_Lorg_brickred_socialauth_android_DialogListener_Lorg_brickred_socialauth_SocialAuthManager_, __args);
			} finally {
				// The string reference is deleted on every path, including when construction
				// throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth.android']/class[@name='SocialAuthDialog.CustomWebView']"
		[global::Android.Runtime.Register ("org/brickred/socialauth/android/SocialAuthDialog$CustomWebView", DoNotGenerateAcw=true)]
		public class CustomWebView : global::Android.Webkit.WebView
		{
			/// <summary>
			/// "new" hides the dialog's members of the same name, so this nested type resolves and
			/// caches its own Java class, the $CustomWebView one, instead of reusing the dialog's
			/// handle.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/brickred/socialauth/android/SocialAuthDialog$CustomWebView", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns CustomWebView's own class, not the enclosing dialog's, because class_ref
			/// here is the hiding member.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CustomWebView); }
			}

			/// <summary>
			/// Wraps an existing Java CustomWebView handle under the given ownership rule.
			/// </summary>
			protected CustomWebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the (dialog, context, attribute set) Java constructor.
			/// </summary>
			static IntPtr id_ctor_Lorg_brickred_socialauth_android_SocialAuthDialog_Landroid_content_Context_Landroid_util_AttributeSet_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth.android']/class[@name='SocialAuthDialog.CustomWebView']/constructor[@name='SocialAuthDialog.CustomWebView' and count(parameter)=3 and parameter[1][@type='org.brickred.socialauth.android.SocialAuthDialog'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='android.util.AttributeSet']]"
			[Register (".ctor", "(Lorg/brickred/socialauth/android/SocialAuthDialog;Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
			public unsafe CustomWebView (global::SocialAuth.Android.SocialAuthDialog __self, global::Android.Content.Context p1, global::Android.Util.IAttributeSet p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A wrapper that already has a Java object gets no second one.
				if (Handle != IntPtr.Zero)
					return;

				// __self comes first because the Java constructor of this inner class takes the
				// enclosing SocialAuthDialog as its first argument.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// A managed subclass builds its signature from the JNI name of its declaring type;
				// for a subclass nested in SocialAuthDialog this gives
				// "(Lorg/brickred/socialauth/android/SocialAuthDialog;Landroid/content/Context;Landroid/util/AttributeSet;)V",
				// the same signature as the direct path.
				if (GetType () != typeof (CustomWebView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The same computed signature must be used here as in StartCreateInstance, so
					// that both steps agree on which constructor is meant.
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
					return;
				}

				// On the exact-type path the constructor ID is cached after the first lookup.
				if (id_ctor_Lorg_brickred_socialauth_android_SocialAuthDialog_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Lorg_brickred_socialauth_android_SocialAuthDialog_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/android/SocialAuthDialog;Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_android_SocialAuthDialog_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_android_SocialAuthDialog_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			}

			/// <summary>
			/// Cached ID for the four-argument constructor; the trailing "I" in its signature is
			/// the JNI descriptor for the int parameter.
			/// </summary>
			static IntPtr id_ctor_Lorg_brickred_socialauth_android_SocialAuthDialog_Landroid_content_Context_Landroid_util_AttributeSet_I;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth.android']/class[@name='SocialAuthDialog.CustomWebView']/constructor[@name='SocialAuthDialog.CustomWebView' and count(parameter)=4 and parameter[1][@type='org.brickred.socialauth.android.SocialAuthDialog'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='android.util.AttributeSet'] and parameter[4][@type='int']]"
			[Register (".ctor", "(Lorg/brickred/socialauth/android/SocialAuthDialog;Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
			public unsafe CustomWebView (global::SocialAuth.Android.SocialAuthDialog __self, global::Android.Content.Context p1, global::Android.Util.IAttributeSet p2, int p3)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The slots are enclosing dialog, context, attribute set, then the int, in
				// signature order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Subclasses take the signature-based path, with "I" appended after the attribute
				// set.
				if (GetType () != typeof (CustomWebView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
					return;
				}

				// The lookup is done once; later constructions of the exact type reuse the ID.
				if (id_ctor_Lorg_brickred_socialauth_android_SocialAuthDialog_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
					id_ctor_Lorg_brickred_socialauth_android_SocialAuthDialog_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/android/SocialAuthDialog;Landroid/content/Context;Landroid/util/AttributeSet;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_android_SocialAuthDialog_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_android_SocialAuthDialog_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
			}

			/// <summary>
			/// Cached ID for the two-argument constructor, which takes only the enclosing dialog
			/// and a context.
			/// </summary>
			static IntPtr id_ctor_Lorg_brickred_socialauth_android_SocialAuthDialog_Landroid_content_Context_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth.android']/class[@name='SocialAuthDialog.CustomWebView']/constructor[@name='SocialAuthDialog.CustomWebView' and count(parameter)=2 and parameter[1][@type='org.brickred.socialauth.android.SocialAuthDialog'] and parameter[2][@type='android.content.Context']]"
			[Register (".ctor", "(Lorg/brickred/socialauth/android/SocialAuthDialog;Landroid/content/Context;)V", "")]
			public unsafe CustomWebView (global::SocialAuth.Android.SocialAuthDialog __self, global::Android.Content.Context p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Two slots: the enclosing dialog, then the context.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p1);
				// A subclass's signature again starts with its declaring type's JNI name.
				if (GetType () != typeof (CustomWebView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;)V", __args);
					return;
				}

				// This ID is distinct from the other two constructor IDs because the signatures
				// differ.
				if (id_ctor_Lorg_brickred_socialauth_android_SocialAuthDialog_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Lorg_brickred_socialauth_android_SocialAuthDialog_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/brickred/socialauth/android/SocialAuthDialog;Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_brickred_socialauth_android_SocialAuthDialog_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_brickred_socialauth_android_SocialAuthDialog_Landroid_content_Context_, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth.android']/class[@name='SocialAuthDialog.SocialAuthWebViewClient']"
		[global::Android.Runtime.Register ("org/brickred/socialauth/android/SocialAuthDialog$SocialAuthWebViewClient", DoNotGenerateAcw=true)]
		public class SocialAuthWebViewClient : global::Android.Webkit.WebViewClient
		{
			/// <summary>
			/// This hides the outer class_ref as in CustomWebView, so the class resolved is the
			/// $SocialAuthWebViewClient one.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/brickred/socialauth/android/SocialAuthDialog$SocialAuthWebViewClient", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns this nested client class, for the same reason as in CustomWebView.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SocialAuthWebViewClient); }
			}

			/// <summary>
			/// The only constructor here wraps an existing Java handle, so managed code cannot
			/// create a new Java instance of this class.
			/// </summary>
			protected SocialAuthWebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth.android']/class[@name='SocialAuthError']"
	[global::Android.Runtime.Register ("org/brickred/socialauth/android/SocialAuthError", DoNotGenerateAcw=true)]
	public class SocialAuthError : global::Java.Lang.Throwable
	{
		/// <summary>
		/// Cached delegate that Java invokes for getInnerException on a managed subclass; it is
		/// created on the first request.
		/// </summary>
		static Delegate cb_getInnerException;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the InnerException getter names this method as the provider of
		/// the native callback.
		/// </summary>
		static Delegate GetGetInnerExceptionHandler ()
		{
			if (cb_getInnerException == null)
				cb_getInnerException = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInnerException);
			return cb_getInnerException;
		}

		/// <summary>
		/// Java reaches InnerException through this entry point. It finds the managed peer without
		/// taking over the caller's reference (DoNotTransfer), reads the possibly overridden
		/// property, and returns a new local reference.
		/// </summary>
		static IntPtr n_GetInnerException (IntPtr jnienv, IntPtr native__this)
		{
			global::SocialAuth.Android.SocialAuthError __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Android.SocialAuthError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InnerException);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getInnerException, used only when the instance is exactly SocialAuthError.
		/// </summary>
		static IntPtr id_getInnerException;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth.android']/class[@name='SocialAuthError']/method[@name='getInnerException' and count(parameter)=0]"
		public virtual global::Java.Lang.Exception InnerException {
			// The third argument links the Java method to GetGetInnerExceptionHandler, so that
			// managed overrides can be called from Java.
			[Register ("getInnerException", "()Ljava/lang/Exception;", "GetGetInnerExceptionHandler")]
			get {
				if (id_getInnerException == IntPtr.Zero)
					id_getInnerException = JNIEnv.GetMethodID (class_ref, "getInnerException", "()Ljava/lang/Exception;");
				// For the exact type, a normal virtual call is made. For a subclass, the call is
				// nonvirtual on ThresholdClass, so that Java does not send it back into a managed
				// override through n_GetInnerException and recurse. That path looks up the method
				// ID on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Exception> (JNIEnv.CallObjectMethod  (Handle, id_getInnerException), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Exception> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInnerException", "()Ljava/lang/Exception;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class handle so that SocialAuthError resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/android/SocialAuthError", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the nonvirtual branch of InnerException the SocialAuthError class to call into.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// InnerException compares GetType() with this value to choose between virtual and
		/// nonvirtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SocialAuthError); }
		}

		/// <summary>
		/// Wraps an existing Java SocialAuthError handle under the given ownership rule.
		/// </summary>
		protected SocialAuthError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the (String, Exception) Java constructor.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Exception_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth.android']/class[@name='SocialAuthError']/constructor[@name='SocialAuthError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Exception']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Exception;)V", "")]
		public unsafe SocialAuthError (string p0, global::Java.Lang.Exception p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string local reference, which is deleted in the finally
			// block after the constructor call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots, message then inner exception, matching the signature order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// A managed subclass is created by type and signature, so its own Java counterpart
				// is instantiated.
				if (GetType () != typeof (SocialAuthError)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/Exception;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/Exception;)V", __args);
					return;
				}

				// The constructor ID is looked up once and kept for later constructions of the
				// exact type.
				if (id_ctor_Ljava_lang_String_Ljava_lang_Exception_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/Exception;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Exception_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Exception_, __args);
			} finally {
				// The message reference is released whether construction succeeds or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
