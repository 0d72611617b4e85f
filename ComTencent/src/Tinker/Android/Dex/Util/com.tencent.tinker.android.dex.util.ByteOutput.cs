/*
 * Wraps a Java object that accepts one byte per call, so managed code can write through it, and
 * routes Java writeByte calls on managed implementations back to managed code. The constructor
 * validates the handle and keeps a global class reference, against which the outgoing call
 * resolves its method ID once and caches it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Tinker.Android.Dex.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.tinker.android.dex.util']/interface[@name='ByteOutput']"
	[global::Android.Runtime.Register ("com/tencent/tinker/android/dex/util/ByteOutput", DoNotGenerateAcw=true)]
	internal class IByteOutputInvoker : global::Java.Lang.Object, global::Com.Tencent.Tinker.Android.Dex.Util.IByteOutput {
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

		public static new global::Com.Tencent.Tinker.Android.Dex.Util.IByteOutput GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Android.Dex.Util.IByteOutput> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tencent.tinker.android.dex.util.ByteOutput"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IByteOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_writeByte_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_WriteByte_I; the int parameter in the Action matches the Java int
		/// argument.
		/// </summary>
		static Delegate GetWriteByte_IHandler ()
		{
			if (cb_writeByte_I == null)
				cb_writeByte_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_WriteByte_I);
			return cb_writeByte_I;
		}

		/// <summary>
		/// Hands the int from Java to the managed WriteByte unchanged; only the this handle is
		/// unwrapped, and it is borrowed.
		/// </summary>
		static void n_WriteByte_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tencent.Tinker.Android.Dex.Util.IByteOutput __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Android.Dex.Util.IByteOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteByte (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached writeByte method ID for this instance.
		/// </summary>
		IntPtr id_writeByte_I;
		public unsafe void WriteByte (int p0)
		{
			if (id_writeByte_I == IntPtr.Zero)
				id_writeByte_I = JNIEnv.GetMethodID (class_ref, "writeByte", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// The full 32-bit value is passed; this method does not narrow it to a byte.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_writeByte_I, __args);
		}
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/tinker/android/dex/util/ByteOutput", typeof (IByteOutputInvoker));
	}

}
