/*
 * Wraps a Java Photo object so C# code can read and write its id, title, link, four image strings
 * and a string-to-string metadata map through JNI. Each property getter or setter looks up and
 * caches a JNI method ID on first use. It then calls the Java accessor on the wrapped instance,
 * converting strings and maps between managed and Java form. Calls also run the other way: the
 * handler methods named in the Register attributes hand out cached delegates whose n_ methods let
 * Java callers reach C# overrides in subclasses. ThresholdType and ThresholdClass decide between
 * virtual and non-virtual Java calls, so a subclass override can reach Photo's Java implementation
 * without looping back into itself.
 */
using System;
using Android.Runtime;

namespace SocialAuth {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Photo']"
	[global::Android.Runtime.Register ("org/brickred/socialauth/Photo", DoNotGenerateAcw=true)]
	public class Photo : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Cached JNI method ID of the parameterless Java constructor. It stays zero until the
		/// first direct Photo construction looks it up, and every later instance then shares it.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object. The transfer
		/// value tells the base class whether it takes over the reference, and so must release it,
		/// or only borrows it. This is the form GetObject needs below when a Java Photo reaches
		/// managed code without an existing C# peer.
		/// </summary>
		protected Photo (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Photo']/constructor[@name='Photo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Photo ()
			: base (
				global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer
			)
		{

			// A handle that is already set means a Java object is attached to this peer. Creating
			// another one here would replace that handle and point this wrapper at a different
			// Java object.
			if ((Handle != global::System.IntPtr.Zero))
				return;

			// When a C# subclass is constructed, the Java object must be an instance of that
			// subclass's own Java peer class, not of org/brickred/socialauth/Photo. Otherwise Java
			// calls would never reach the subclass's overrides, so the instance is created from
			// the runtime type with the "()V" signature.
			if (GetType () != typeof (Photo)) {
				// Creation is split in two steps. StartCreateInstance allocates an object of the
				// subclass's peer type and returns a local reference, which SetHandle takes over
				// because of TransferLocalRef. This links the handle to the peer before the Java
				// constructor runs.
				SetHandle (
					((global::System.IntPtr) global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V")),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the parameterless Java constructor on the object allocated above,
				// completing the two-step creation for the subclass case.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returning here keeps the code below from also building a plain Photo object,
				// which would replace the subclass peer just created.
				return;
			}

			// Only an exact Photo reaches this point. The constructor's method ID is fetched once
			// through class_ref and then reused.
			if (id_ctor == global::System.IntPtr.Zero)
				id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocates an instance of the Java Photo class using the cached constructor ID and
			// adopts the returned local reference as this object's handle.
			SetHandle (
					((global::System.IntPtr) global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor)),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Invokes the constructor on the allocated object. Until this call runs, the Java
			// object has been allocated but not constructed.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for Java calls of getId. It is null until GetGetIdHandler first runs,
		/// then reused.
		/// </summary>
		static global::System.Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Id getter names this handler. It supplies the native
		/// implementation of getId, so a C# override of Id can answer Java callers. The delegate is
		/// built on the first call only.
		/// </summary>
		static global::System.Delegate GetGetIdHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetId for registration as a JNI native
			// method. The Func shape (env, this, returned object) matches the ()Ljava/lang/String;
			// signature.
			if (cb_getId == null)
				cb_getId = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Entry point that Java calls with its environment pointer and its own object reference.
		/// It returns a new local Java string, which JNI passes back to the Java caller.
		/// </summary>
		static global::System.IntPtr n_GetId (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			// The this reference belongs to the calling JNI frame, so DoNotTransfer keeps the
			// managed peer from taking over or releasing it.
			global::SocialAuth.Photo __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Photo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Id is virtual, so this reads a subclass override if one exists. The managed string
			// is then turned into a fresh Java string.
			return global::Android.Runtime.JNIEnv.NewString (__this.Id);
		}

		/// <summary>
		/// Cached delegate for Java calls of setId, filled lazily by the handler below.
		/// </summary>
		static global::System.Delegate cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Follows the same lazy pattern as GetGetIdHandler. It uses an Action because setId
		/// returns void and takes one string argument.
		/// </summary>
		static global::System.Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string argument as a raw reference, converts it, and forwards it to
		/// the managed Id setter.
		/// </summary>
		static void n_SetId_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::SocialAuth.Photo __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Photo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The argument reference is only borrowed from the Java caller, hence DoNotTransfer.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a C# subclass's override see the value
			// Java passed in.
			__this.Id = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method IDs for getId and setId on the Java Photo class. Both stay zero until the
		/// first property access looks them up.
		/// </summary>
		static IntPtr id_getId;
		static IntPtr id_setId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Photo']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe string Id {
			// The attribute ties this getter to Java getId and its signature, and names
			// GetGetIdHandler as the source of the native callback.
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				// The lookup runs against class_ref, Photo itself, so the cached ID names Photo's
				// getId whatever the runtime type is.
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// For a plain Photo, GetType() equals ThresholdType and getId is called virtually
				// on the handle. Take a C# class MyPhoto deriving from Photo that overrides Id and
				// calls base.Id. A virtual call would dispatch to the peer's native getId, then
				// into n_GetId and the override again, without end. The non-virtual call on
				// ThresholdClass runs Photo's own getId instead.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Maps the setter to Java setId, which takes one String and returns void.
			[global::Android.Runtime.Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				// Uses the same one-time lookup as the getter, kept in a separate field because
				// getter and setter are distinct Java methods.
				if (id_setId_Ljava_lang_String_ == IntPtr.Zero)
					id_setId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setId", "(Ljava/lang/String;)V");
				// Creates a local Java string reference for the value. It must be released after
				// the call, which the finally block does.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// JNI calls take their arguments as an array of JValue. This one slot holds
					// the single String parameter and lives on the stack, so nothing needs
					// freeing.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Makes the same virtual versus non-virtual choice as the getter, to avoid the
					// same recursion through an override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even when the Java call throws, so each setter call leaves no local
					// reference behind; the number of local references in a JNI frame is limited.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java callers of getLargeImage, created on first request by the handler
		/// below.
		/// </summary>
		static global::System.Delegate cb_getLargeImage;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the LargeImage getter's Register attribute. It builds the wrapped
		/// delegate once and returns the cached one after that.
		/// </summary>
		static global::System.Delegate GetGetLargeImageHandler ()
		{
			if (cb_getLargeImage == null)
				cb_getLargeImage = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetLargeImage);
			return cb_getLargeImage;
		}

		/// <summary>
		/// Reads LargeImage through the managed peer, including any C# override, and returns it to
		/// Java as a new local string.
		/// </summary>
		static global::System.IntPtr n_GetLargeImage (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::SocialAuth.Photo __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Photo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.LargeImage);
		}

		/// <summary>
		/// Delegate cache for setLargeImage callbacks from Java.
		/// </summary>
		static global::System.Delegate cb_setLargeImage_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetLargeImage_Ljava_lang_String_Handler ()
		{
			if (cb_setLargeImage_Ljava_lang_String_ == null)
				cb_setLargeImage_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_SetLargeImage_Ljava_lang_String_);
			return cb_setLargeImage_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string argument and stores it through the virtual LargeImage
		/// setter.
		/// </summary>
		static void n_SetLargeImage_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::SocialAuth.Photo __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Photo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.LargeImage = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getLargeImage and setLargeImage, looked up against class_ref on first
		/// use.
		/// </summary>
		static IntPtr id_getLargeImage;
		static IntPtr id_setLargeImage_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Photo']/method[@name='getLargeImage' and count(parameter)=0]"
		public virtual unsafe string LargeImage {
			// Bound to Java getLargeImage. Every read goes to the Java object, and the C# wrapper
			// keeps no copy of the value.
			[global::Android.Runtime.Register ("getLargeImage", "()Ljava/lang/String;", "GetGetLargeImageHandler")]
			get {
				if (id_getLargeImage == IntPtr.Zero)
					id_getLargeImage = JNIEnv.GetMethodID (class_ref, "getLargeImage", "()Ljava/lang/String;");
				// ThresholdType is Photo, so only direct Photo instances take the virtual call.
				// Any subclass goes through the non-virtual branch, which looks up the method ID
				// on each call rather than using the cached field.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLargeImage), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLargeImage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLargeImage", "(Ljava/lang/String;)V", "GetSetLargeImage_Ljava_lang_String_Handler")]
			set {
				if (id_setLargeImage_Ljava_lang_String_ == IntPtr.Zero)
					id_setLargeImage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLargeImage", "(Ljava/lang/String;)V");
				// The local string is created before the try, so the finally only deletes a
				// reference that exists.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLargeImage_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLargeImage", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the local string whether or not setLargeImage threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getLink callbacks.
		/// </summary>
		static global::System.Delegate cb_getLink;
#pragma warning disable 0169
		static global::System.Delegate GetGetLinkHandler ()
		{
			if (cb_getLink == null)
				cb_getLink = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetLink);
			return cb_getLink;
		}

		/// <summary>
		/// Java-facing getLink. It resolves the peer without taking over the this reference and
		/// returns Link as a new Java string.
		/// </summary>
		static global::System.IntPtr n_GetLink (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::SocialAuth.Photo __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Photo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Link);
		}

		static global::System.Delegate cb_setLink_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetLink_Ljava_lang_String_Handler ()
		{
			if (cb_setLink_Ljava_lang_String_ == null)
				cb_setLink_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_SetLink_Ljava_lang_String_);
			return cb_setLink_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing setLink. It borrows the argument reference, converts it, and writes Link.
		/// </summary>
		static void n_SetLink_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::SocialAuth.Photo __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Photo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Link = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getLink and setLink, zero until first used.
		/// </summary>
		static IntPtr id_getLink;
		static IntPtr id_setLink_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Photo']/method[@name='getLink' and count(parameter)=0]"
		public virtual unsafe string Link {
			[global::Android.Runtime.Register ("getLink", "()Ljava/lang/String;", "GetGetLinkHandler")]
			get {
				if (id_getLink == IntPtr.Zero)
					id_getLink = JNIEnv.GetMethodID (class_ref, "getLink", "()Ljava/lang/String;");
				// Makes the same call choice as Id, so a C# subclass overriding Link reaches
				// Photo's Java getLink non-virtually.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLink), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLink", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Setter bound to Java setLink, which takes a String argument and returns void.
			[global::Android.Runtime.Register ("setLink", "(Ljava/lang/String;)V", "GetSetLink_Ljava_lang_String_Handler")]
			set {
				if (id_setLink_Ljava_lang_String_ == IntPtr.Zero)
					id_setLink_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLink", "(Ljava/lang/String;)V");
				// One local reference per call, released in the finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLink_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLink", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMediumImage callbacks.
		/// </summary>
		static global::System.Delegate cb_getMediumImage;
#pragma warning disable 0169
		static global::System.Delegate GetGetMediumImageHandler ()
		{
			if (cb_getMediumImage == null)
				cb_getMediumImage = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetMediumImage);
			return cb_getMediumImage;
		}

		/// <summary>
		/// Returns MediumImage to a Java caller as a fresh local string.
		/// </summary>
		static global::System.IntPtr n_GetMediumImage (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::SocialAuth.Photo __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Photo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.MediumImage);
		}

		static global::System.Delegate cb_setMediumImage_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetMediumImage_Ljava_lang_String_Handler ()
		{
			if (cb_setMediumImage_Ljava_lang_String_ == null)
				cb_setMediumImage_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_SetMediumImage_Ljava_lang_String_);
			return cb_setMediumImage_Ljava_lang_String_;
		}

		/// <summary>
		/// Applies a Java caller's setMediumImage argument to the managed MediumImage property.
		/// </summary>
		static void n_SetMediumImage_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::SocialAuth.Photo __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Photo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.MediumImage = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method IDs for the two MediumImage accessors.
		/// </summary>
		static IntPtr id_getMediumImage;
		static IntPtr id_setMediumImage_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Photo']/method[@name='getMediumImage' and count(parameter)=0]"
		public virtual unsafe string MediumImage {
			[global::Android.Runtime.Register ("getMediumImage", "()Ljava/lang/String;", "GetGetMediumImageHandler")]
			get {
				if (id_getMediumImage == IntPtr.Zero)
					id_getMediumImage = JNIEnv.GetMethodID (class_ref, "getMediumImage", "()Ljava/lang/String;");
				// An exact Photo calls getMediumImage virtually; a subclass calls Photo's version
				// non-virtually. GetString with TransferLocalRef converts the returned local
				// reference and releases it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMediumImage), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediumImage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMediumImage", "(Ljava/lang/String;)V", "GetSetMediumImage_Ljava_lang_String_Handler")]
			set {
				if (id_setMediumImage_Ljava_lang_String_ == IntPtr.Zero)
					id_setMediumImage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMediumImage", "(Ljava/lang/String;)V");
				// Converts the value to a local Java string that lives only for this setter call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMediumImage_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediumImage", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMetaData callbacks. Here the result is a Java Map rather than a
		/// String.
		/// </summary>
		static global::System.Delegate cb_getMetaData;
#pragma warning disable 0169
		static global::System.Delegate GetGetMetaDataHandler ()
		{
			if (cb_getMetaData == null)
				cb_getMetaData = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetMetaData);
			return cb_getMetaData;
		}

		/// <summary>
		/// Converts the managed dictionary from MetaData into a local Java Map reference for the
		/// Java caller.
		/// </summary>
		static global::System.IntPtr n_GetMetaData (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::SocialAuth.Photo __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Photo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle plays the role for maps that NewString plays in the string
			// accessors.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.MetaData);
		}

		static global::System.Delegate cb_setMetaData_Ljava_util_Map_;
#pragma warning disable 0169
		static global::System.Delegate GetSetMetaData_Ljava_util_Map_Handler ()
		{
			if (cb_setMetaData_Ljava_util_Map_ == null)
				cb_setMetaData_Ljava_util_Map_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_SetMetaData_Ljava_util_Map_);
			return cb_setMetaData_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the borrowed Java Map argument as an IDictionary&lt;string,string&gt; and hands it
		/// to the MetaData setter.
		/// </summary>
		static void n_SetMetaData_Ljava_util_Map_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::SocialAuth.Photo __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Photo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because the map reference stays owned by the Java caller's frame.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.MetaData = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getMetaData and setMetaData, using the ()Ljava/util/Map; and
		/// (Ljava/util/Map;)V signatures.
		/// </summary>
		static IntPtr id_getMetaData;
		static IntPtr id_setMetaData_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Photo']/method[@name='getMetaData' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> MetaData {
			// Binds the getter to Java getMetaData, which returns a java.util.Map.
			[global::Android.Runtime.Register ("getMetaData", "()Ljava/util/Map;", "GetGetMetaDataHandler")]
			get {
				if (id_getMetaData == IntPtr.Zero)
					id_getMetaData = JNIEnv.GetMethodID (class_ref, "getMetaData", "()Ljava/util/Map;");
				// The Map reference returned by the call goes to JavaDictionary.FromJniHandle with
				// TransferLocalRef, so the dictionary wrapper takes over that local reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMetaData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMetaData", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMetaData", "(Ljava/util/Map;)V", "GetSetMetaData_Ljava_util_Map_Handler")]
			set {
				if (id_setMetaData_Ljava_util_Map_ == IntPtr.Zero)
					id_setMetaData_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setMetaData", "(Ljava/util/Map;)V");
				// The dictionary becomes a local Java Map reference that the Java setter receives.
				// The finally releases only this local reference.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMetaData_Ljava_util_Map_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMetaData", "(Ljava/util/Map;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getSmallImage callbacks.
		/// </summary>
		static global::System.Delegate cb_getSmallImage;
#pragma warning disable 0169
		static global::System.Delegate GetGetSmallImageHandler ()
		{
			if (cb_getSmallImage == null)
				cb_getSmallImage = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetSmallImage);
			return cb_getSmallImage;
		}

		/// <summary>
		/// Returns SmallImage, including any C# override, to a Java caller as a new local string.
		/// </summary>
		static global::System.IntPtr n_GetSmallImage (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::SocialAuth.Photo __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Photo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.SmallImage);
		}

		static global::System.Delegate cb_setSmallImage_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetSmallImage_Ljava_lang_String_Handler ()
		{
			if (cb_setSmallImage_Ljava_lang_String_ == null)
				cb_setSmallImage_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_SetSmallImage_Ljava_lang_String_);
			return cb_setSmallImage_Ljava_lang_String_;
		}

		/// <summary>
		/// Stores a Java caller's setSmallImage argument through the managed SmallImage setter.
		/// </summary>
		static void n_SetSmallImage_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::SocialAuth.Photo __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Photo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SmallImage = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the SmallImage accessors, filled on first access.
		/// </summary>
		static IntPtr id_getSmallImage;
		static IntPtr id_setSmallImage_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Photo']/method[@name='getSmallImage' and count(parameter)=0]"
		public virtual unsafe string SmallImage {
			[global::Android.Runtime.Register ("getSmallImage", "()Ljava/lang/String;", "GetGetSmallImageHandler")]
			get {
				if (id_getSmallImage == IntPtr.Zero)
					id_getSmallImage = JNIEnv.GetMethodID (class_ref, "getSmallImage", "()Ljava/lang/String;");
				// Uses the virtual call for an exact Photo and the non-virtual call on
				// ThresholdClass for any subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSmallImage), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSmallImage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSmallImage", "(Ljava/lang/String;)V", "GetSetSmallImage_Ljava_lang_String_Handler")]
			set {
				if (id_setSmallImage_Ljava_lang_String_ == IntPtr.Zero)
					id_setSmallImage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSmallImage", "(Ljava/lang/String;)V");
				// Local Java string for the new SmallImage value, deleted in the finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setSmallImage_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmallImage", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getThumbImage callbacks.
		/// </summary>
		static global::System.Delegate cb_getThumbImage;
#pragma warning disable 0169
		static global::System.Delegate GetGetThumbImageHandler ()
		{
			if (cb_getThumbImage == null)
				cb_getThumbImage = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetThumbImage);
			return cb_getThumbImage;
		}

		/// <summary>
		/// Hands ThumbImage to a Java caller as a fresh local string.
		/// </summary>
		static global::System.IntPtr n_GetThumbImage (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::SocialAuth.Photo __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Photo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.ThumbImage);
		}

		static global::System.Delegate cb_setThumbImage_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetThumbImage_Ljava_lang_String_Handler ()
		{
			if (cb_setThumbImage_Ljava_lang_String_ == null)
				cb_setThumbImage_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_SetThumbImage_Ljava_lang_String_);
			return cb_setThumbImage_Ljava_lang_String_;
		}

		/// <summary>
		/// Writes a Java caller's setThumbImage argument into the managed ThumbImage property.
		/// </summary>
		static void n_SetThumbImage_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::SocialAuth.Photo __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Photo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ThumbImage = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the ThumbImage accessors.
		/// </summary>
		static IntPtr id_getThumbImage;
		static IntPtr id_setThumbImage_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Photo']/method[@name='getThumbImage' and count(parameter)=0]"
		public virtual unsafe string ThumbImage {
			[global::Android.Runtime.Register ("getThumbImage", "()Ljava/lang/String;", "GetGetThumbImageHandler")]
			get {
				if (id_getThumbImage == IntPtr.Zero)
					id_getThumbImage = JNIEnv.GetMethodID (class_ref, "getThumbImage", "()Ljava/lang/String;");
				// Same call choice as the other accessors: a subclass reaches Photo's
				// getThumbImage non-virtually.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getThumbImage), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThumbImage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setThumbImage", "(Ljava/lang/String;)V", "GetSetThumbImage_Ljava_lang_String_Handler")]
			set {
				if (id_setThumbImage_Ljava_lang_String_ == IntPtr.Zero)
					id_setThumbImage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setThumbImage", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setThumbImage_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThumbImage", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the temporary Java string even if setThumbImage threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getTitle callbacks.
		/// </summary>
		static global::System.Delegate cb_getTitle;
#pragma warning disable 0169
		static global::System.Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		/// <summary>
		/// Returns Title to a Java caller as a new local string.
		/// </summary>
		static global::System.IntPtr n_GetTitle (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::SocialAuth.Photo __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Photo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Title);
		}

		static global::System.Delegate cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Stores a Java caller's setTitle argument through the managed Title setter.
		/// </summary>
		static void n_SetTitle_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::SocialAuth.Photo __this = global::Java.Lang.Object.GetObject<global::SocialAuth.Photo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Title = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getTitle and setTitle, zero until first looked up.
		/// </summary>
		static IntPtr id_getTitle;
		static IntPtr id_setTitle_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.brickred.socialauth']/class[@name='Photo']/method[@name='getTitle' and count(parameter)=0]"
		public virtual unsafe string Title {
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				// An exact Photo calls getTitle virtually; a subclass calls Photo's getTitle
				// non-virtually.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTitle", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the local string created for the setTitle call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached reference to the Java Photo class, filled by FindClass on first access. The new
		/// modifier hides the base member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and ThresholdClass go through here. Once java_class_handle is
		/// set, FindClass hands back the cached handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/brickred/socialauth/Photo", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used for non-virtual calls in the property accessors. It is always
		/// Photo's own class, never a subclass's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares GetType() with this type. Only an exact Photo takes the
		/// virtual-call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Photo); }
		}
	}
}
