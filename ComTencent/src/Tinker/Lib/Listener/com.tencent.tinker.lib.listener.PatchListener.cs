/*
 * Lets managed code call a Java object that implements the PatchListener interface through
 * IPatchListener, and lets Java call a managed implementation back. The constructor checks the
 * handle's Java type and keeps a global reference to the object's class. OnPatchReceived uses that
 * class to look up and cache its method ID. For the Java-to-managed direction, the handler getter
 * lazily builds one delegate around n_OnPatchReceived. That method maps the JNI handles back to
 * managed objects and forwards the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Tinker.Lib.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.tinker.lib.listener']/interface[@name='PatchListener']"
	[global::Android.Runtime.Register ("com/tencent/tinker/lib/listener/PatchListener", DoNotGenerateAcw=true)]
	internal class IPatchListenerInvoker : global::Java.Lang.Object, global::Com.Tencent.Tinker.Lib.Listener.IPatchListener {
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface class. It
		/// is set in the constructor and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Com.Tencent.Tinker.Lib.Listener.IPatchListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Lib.Listener.IPatchListener> (handle, transfer);
		}

		/// <summary>
		/// A handle that is not a PatchListener instance fails here with the actual Java class
		/// name. This runs before the base constructor takes ownership of the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tencent.tinker.lib.listener.PatchListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPatchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, so it is promoted to a global reference
			// that outlives this JNI frame. The local copy is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onPatchReceived_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnPatchReceived_Ljava_lang_String_Handler ()
		{
			if (cb_onPatchReceived_Ljava_lang_String_ == null)
				cb_onPatchReceived_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_OnPatchReceived_Ljava_lang_String_);
			return cb_onPatchReceived_Ljava_lang_String_;
		}

		static int n_OnPatchReceived_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Tinker.Lib.Listener.IPatchListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Lib.Listener.IPatchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnPatchReceived (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPatchReceived_Ljava_lang_String_;
		public unsafe int OnPatchReceived (string? p0)
		{
			// The method ID is resolved once per instance and reused on every later call.
			if (id_onPatchReceived_Ljava_lang_String_ == IntPtr.Zero)
				id_onPatchReceived_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPatchReceived", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			int __ret = JNIEnv.CallIntMethod  (Handle, id_onPatchReceived_Ljava_lang_String_, __args);
			// The argument string was created as a local reference owned by this method, so it is
			// released once the Java call returns.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/tinker/lib/listener/PatchListener", typeof (IPatchListenerInvoker));
	}

}
