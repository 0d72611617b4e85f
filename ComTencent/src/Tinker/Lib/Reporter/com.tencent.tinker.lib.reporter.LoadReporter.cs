/*
 * Lets managed code call a Java object implementing the LoadReporter interface through
 * ILoadReporter's nine callbacks, and gives Java static entry points into a managed
 * implementation. Each callback has three parts. First, a static delegate is built lazily by its
 * handler getter. Second, a static n_ method turns JNI handles into managed objects and calls the
 * interface method. Third, an instance method caches a JNI method ID against class_ref, packs the
 * arguments into a stack-allocated JValue array and calls the Java method. Strings are created as
 * local references and freed after the call, while File and Throwable arguments pass their
 * existing handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Tinker.Lib.Reporter
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.tinker.lib.reporter']/interface[@name='LoadReporter']"
	[global::Android.Runtime.Register ("com/tencent/tinker/lib/reporter/LoadReporter", DoNotGenerateAcw=true)]
	internal class ILoadReporterInvoker : global::Java.Lang.Object, global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter {
		/// <summary>
		/// Global reference to the wrapped object's runtime class. All nine method IDs are resolved
		/// against it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The LoadReporter interface class from the member table. Only Validate uses it, for its
		/// instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the instance's class held in class_ref rather than the interface class.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for the handle, with handle ownership decided by transfer.
		/// </summary>
		public static new global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException with the actual Java class name when the handle is not a
		/// LoadReporter. Because it runs inside the base constructor argument, a wrong object is
		/// rejected before any wrapping.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tencent.tinker.lib.reporter.LoadReporter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete means a second Dispose call skips the delete
			// instead of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILoadReporterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global one so it
			// survives past this JNI frame, then the local slot is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so a single delegate is shared by every instance once it has been built.
		/// </summary>
		static Delegate cb_onLoadException_Ljava_lang_Throwable_I;
#pragma warning disable 0169
		static Delegate GetOnLoadException_Ljava_lang_Throwable_IHandler ()
		{
			// The delegate is built on first request and returned unchanged afterwards.
			if (cb_onLoadException_Ljava_lang_Throwable_I == null)
				cb_onLoadException_Ljava_lang_Throwable_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnLoadException_Ljava_lang_Throwable_I);
			return cb_onLoadException_Ljava_lang_Throwable_I;
		}

		/// <summary>
		/// DoNotTransfer leaves the incoming JNI references owned by the Java caller, so this
		/// method releases nothing. The Throwable is wrapped as a managed peer, and the int passes
		/// through unchanged.
		/// </summary>
		static void n_OnLoadException_Ljava_lang_Throwable_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoadException (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onLoadException_Ljava_lang_Throwable_I;
		public unsafe void OnLoadException (global::Java.Lang.Throwable? p0, int p1)
		{
			// Resolved on the object's own class with signature (Throwable, int) returning void.
			// The ID is cached in the instance field on the first call.
			if (id_onLoadException_Ljava_lang_Throwable_I == IntPtr.Zero)
				id_onLoadException_Ljava_lang_Throwable_I = JNIEnv.GetMethodID (class_ref, "onLoadException", "(Ljava/lang/Throwable;I)V");
			JValue* __args = stackalloc JValue [2];
			// A null Throwable is sent as a null Java reference, IntPtr.Zero.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onLoadException_Ljava_lang_Throwable_I, __args);
		}

		static Delegate cb_onLoadFileMd5Mismatch_Ljava_io_File_I;
#pragma warning disable 0169
		static Delegate GetOnLoadFileMd5Mismatch_Ljava_io_File_IHandler ()
		{
			if (cb_onLoadFileMd5Mismatch_Ljava_io_File_I == null)
				cb_onLoadFileMd5Mismatch_Ljava_io_File_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnLoadFileMd5Mismatch_Ljava_io_File_I);
			return cb_onLoadFileMd5Mismatch_Ljava_io_File_I;
		}

		/// <summary>
		/// Same shape as the exception entry point, but the first reference is wrapped as a
		/// Java.IO.File.
		/// </summary>
		static void n_OnLoadFileMd5Mismatch_Ljava_io_File_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoadFileMd5Mismatch (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onLoadFileMd5Mismatch_Ljava_io_File_I;
		public unsafe void OnLoadFileMd5Mismatch (global::Java.IO.File? p0, int p1)
		{
			if (id_onLoadFileMd5Mismatch_Ljava_io_File_I == IntPtr.Zero)
				id_onLoadFileMd5Mismatch_Ljava_io_File_I = JNIEnv.GetMethodID (class_ref, "onLoadFileMd5Mismatch", "(Ljava/io/File;I)V");
			JValue* __args = stackalloc JValue [2];
			// The File is cast to Java.Lang.Object to read its Handle, and null becomes
			// IntPtr.Zero. The handle is not created here, so it is not deleted after the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onLoadFileMd5Mismatch_Ljava_io_File_I, __args);
		}

		static Delegate cb_onLoadFileNotFound_Ljava_io_File_IZ;
#pragma warning disable 0169
		static Delegate GetOnLoadFileNotFound_Ljava_io_File_IZHandler ()
		{
			if (cb_onLoadFileNotFound_Ljava_io_File_IZ == null)
				cb_onLoadFileNotFound_Ljava_io_File_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool>) n_OnLoadFileNotFound_Ljava_io_File_IZ);
			return cb_onLoadFileNotFound_Ljava_io_File_IZ;
		}

		static void n_OnLoadFileNotFound_Ljava_io_File_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2)
		{
			global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoadFileNotFound (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onLoadFileNotFound_Ljava_io_File_IZ;
		public unsafe void OnLoadFileNotFound (global::Java.IO.File? p0, int p1, bool p2)
		{
			// Signature (File, int, boolean) returning void. The three JValue slots below must
			// follow that order.
			if (id_onLoadFileNotFound_Ljava_io_File_IZ == IntPtr.Zero)
				id_onLoadFileNotFound_Ljava_io_File_IZ = JNIEnv.GetMethodID (class_ref, "onLoadFileNotFound", "(Ljava/io/File;IZ)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			// The bool fills a JValue boolean slot. For example, OnLoadFileNotFound(f, 2, true)
			// sends f's handle, the int 2 and true in slots 0, 1 and 2.
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onLoadFileNotFound_Ljava_io_File_IZ, __args);
		}

		static Delegate cb_onLoadInterpret_ILjava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnLoadInterpret_ILjava_lang_Throwable_Handler ()
		{
			if (cb_onLoadInterpret_ILjava_lang_Throwable_ == null)
				cb_onLoadInterpret_ILjava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnLoadInterpret_ILjava_lang_Throwable_);
			return cb_onLoadInterpret_ILjava_lang_Throwable_;
		}

		static void n_OnLoadInterpret_ILjava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only the second argument is a reference and needs wrapping, while p0 is already a
			// plain int.
			global::Java.Lang.Throwable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoadInterpret (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onLoadInterpret_ILjava_lang_Throwable_;
		public unsafe void OnLoadInterpret (int p0, global::Java.Lang.Throwable? p1)
		{
			if (id_onLoadInterpret_ILjava_lang_Throwable_ == IntPtr.Zero)
				id_onLoadInterpret_ILjava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onLoadInterpret", "(ILjava/lang/Throwable;)V");
			JValue* __args = stackalloc JValue [2];
			// Slot order must follow the signature (int, Throwable), with the int in slot 0 and
			// the reference in slot 1. Swapping them would pass an int where Java expects an
			// object.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onLoadInterpret_ILjava_lang_Throwable_, __args);
		}

		static Delegate cb_onLoadPackageCheckFail_Ljava_io_File_I;
#pragma warning disable 0169
		static Delegate GetOnLoadPackageCheckFail_Ljava_io_File_IHandler ()
		{
			if (cb_onLoadPackageCheckFail_Ljava_io_File_I == null)
				cb_onLoadPackageCheckFail_Ljava_io_File_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnLoadPackageCheckFail_Ljava_io_File_I);
			return cb_onLoadPackageCheckFail_Ljava_io_File_I;
		}

		static void n_OnLoadPackageCheckFail_Ljava_io_File_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The File reference is wrapped without taking ownership, then passed on with the int.
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoadPackageCheckFail (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onLoadPackageCheckFail_Ljava_io_File_I;
		public unsafe void OnLoadPackageCheckFail (global::Java.IO.File? p0, int p1)
		{
			if (id_onLoadPackageCheckFail_Ljava_io_File_I == IntPtr.Zero)
				id_onLoadPackageCheckFail_Ljava_io_File_I = JNIEnv.GetMethodID (class_ref, "onLoadPackageCheckFail", "(Ljava/io/File;I)V");
			JValue* __args = stackalloc JValue [2];
			// Same packing as the MD5 mismatch call: the File handle or IntPtr.Zero, then the int.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onLoadPackageCheckFail_Ljava_io_File_I, __args);
		}

		static Delegate cb_onLoadPatchInfoCorrupted_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetOnLoadPatchInfoCorrupted_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Handler ()
		{
			if (cb_onLoadPatchInfoCorrupted_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_ == null)
				cb_onLoadPatchInfoCorrupted_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoadPatchInfoCorrupted_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_);
			return cb_onLoadPatchInfoCorrupted_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_;
		}

		/// <summary>
		/// Three reference arguments arrive. GetString copies each Java string into a managed
		/// string without owning its reference, and the third is wrapped as a File.
		/// </summary>
		static void n_OnLoadPatchInfoCorrupted_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File p2 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoadPatchInfoCorrupted (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onLoadPatchInfoCorrupted_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_;
		public unsafe void OnLoadPatchInfoCorrupted (string? p0, string? p1, global::Java.IO.File? p2)
		{
			if (id_onLoadPatchInfoCorrupted_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_ == IntPtr.Zero)
				id_onLoadPatchInfoCorrupted_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "onLoadPatchInfoCorrupted", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/File;)V");
			// NewString creates Java strings as local references that this method owns and must
			// free.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The File handle is borrowed from the managed peer, so it stays out of the cleanup
			// below.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onLoadPatchInfoCorrupted_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_, __args);
			// Only the two strings made above are deleted after the call returns.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onLoadPatchListenerReceiveFail_Ljava_io_File_I;
#pragma warning disable 0169
		static Delegate GetOnLoadPatchListenerReceiveFail_Ljava_io_File_IHandler ()
		{
			if (cb_onLoadPatchListenerReceiveFail_Ljava_io_File_I == null)
				cb_onLoadPatchListenerReceiveFail_Ljava_io_File_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnLoadPatchListenerReceiveFail_Ljava_io_File_I);
			return cb_onLoadPatchListenerReceiveFail_Ljava_io_File_I;
		}

		static void n_OnLoadPatchListenerReceiveFail_Ljava_io_File_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the File reference as a managed peer and forwards it with the int.
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoadPatchListenerReceiveFail (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onLoadPatchListenerReceiveFail_Ljava_io_File_I;
		public unsafe void OnLoadPatchListenerReceiveFail (global::Java.IO.File? p0, int p1)
		{
			if (id_onLoadPatchListenerReceiveFail_Ljava_io_File_I == IntPtr.Zero)
				id_onLoadPatchListenerReceiveFail_Ljava_io_File_I = JNIEnv.GetMethodID (class_ref, "onLoadPatchListenerReceiveFail", "(Ljava/io/File;I)V");
			JValue* __args = stackalloc JValue [2];
			// Packs the File handle, or IntPtr.Zero for null, then the int, matching (File, int).
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onLoadPatchListenerReceiveFail_Ljava_io_File_I, __args);
		}

		static Delegate cb_onLoadPatchVersionChanged_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnLoadPatchVersionChanged_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_Handler ()
		{
			if (cb_onLoadPatchVersionChanged_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_ == null)
				cb_onLoadPatchVersionChanged_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoadPatchVersionChanged_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_);
			return cb_onLoadPatchVersionChanged_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_;
		}

		static void n_OnLoadPatchVersionChanged_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Four references arrive: strings in positions 0, 1 and 3, and a File in position 2,
			// each converted according to its own type.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File p2 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoadPatchVersionChanged (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onLoadPatchVersionChanged_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_;
		public unsafe void OnLoadPatchVersionChanged (string? p0, string? p1, global::Java.IO.File? p2, string? p3)
		{
			if (id_onLoadPatchVersionChanged_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_ == IntPtr.Zero)
				id_onLoadPatchVersionChanged_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLoadPatchVersionChanged", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/File;Ljava/lang/String;)V");
			// The three strings are converted before packing. Slot order then follows the Java
			// signature, so the File lands in slot 2 between them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod  (Handle, id_onLoadPatchVersionChanged_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_, __args);
			// Each string created above is freed once the call returns. The File handle is left
			// alone because it was not created here.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		static Delegate cb_onLoadResult_Ljava_io_File_IJ;
#pragma warning disable 0169
		static Delegate GetOnLoadResult_Ljava_io_File_IJHandler ()
		{
			if (cb_onLoadResult_Ljava_io_File_IJ == null)
				cb_onLoadResult_Ljava_io_File_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, long>) n_OnLoadResult_Ljava_io_File_IJ);
			return cb_onLoadResult_Ljava_io_File_IJ;
		}

		static void n_OnLoadResult_Ljava_io_File_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
		{
			global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Lib.Reporter.ILoadReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The File reference is wrapped, and the int and long pass through unchanged.
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoadResult (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onLoadResult_Ljava_io_File_IJ;
		public unsafe void OnLoadResult (global::Java.IO.File? p0, int p1, long p2)
		{
			// Signature (File, int, long) returning void. The ID is resolved once and cached per
			// instance.
			if (id_onLoadResult_Ljava_io_File_IJ == IntPtr.Zero)
				id_onLoadResult_Ljava_io_File_IJ = JNIEnv.GetMethodID (class_ref, "onLoadResult", "(Ljava/io/File;IJ)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			// p2 is 64-bit and fills a JValue long slot. For example, OnLoadResult(f, 0, 1500)
			// sends f's handle, 0 and 1500L in slots 0, 1 and 2.
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onLoadResult_Ljava_io_File_IJ, __args);
		}
		/// <summary>
		/// Names the Java interface and this invoker type. java_class_ref, JniPeerMembers and
		/// ThresholdType all read from this table.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/tinker/lib/reporter/LoadReporter", typeof (ILoadReporterInvoker));
	}

}
