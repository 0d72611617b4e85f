/*
 * Wraps a Java object that hands out one byte per call, so managed code can read from it, and
 * routes Java readByte calls on managed implementations back to managed code. The constructor
 * checks the handle's type and keeps a global class reference that the single outgoing method uses
 * to find its method ID once.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Tinker.Android.Dex.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.tinker.android.dex.util']/interface[@name='ByteInput']"
	[global::Android.Runtime.Register ("com/tencent/tinker/android/dex/util/ByteInput", DoNotGenerateAcw=true)]
	internal class IByteInputInvoker : global::Java.Lang.Object, global::Com.Tencent.Tinker.Android.Dex.Util.IByteInput {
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

		public static new global::Com.Tencent.Tinker.Android.Dex.Util.IByteInput GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Android.Dex.Util.IByteInput> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tencent.tinker.android.dex.util.ByteInput"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IByteInputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache for the readByte callback.
		/// </summary>
		static Delegate cb_readByte;
#pragma warning disable 0169
		/// <summary>
		/// Func rather than Action because the callback returns the byte to Java.
		/// </summary>
		static Delegate GetReadByteHandler ()
		{
			if (cb_readByte == null)
				cb_readByte = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_ReadByte);
			return cb_readByte;
		}

		/// <summary>
		/// Unwraps the borrowed this handle and returns the managed result straight to Java.
		/// </summary>
		static sbyte n_ReadByte (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Tinker.Android.Dex.Util.IByteInput __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Android.Dex.Util.IByteInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReadByte ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached readByte method ID, zero until first use.
		/// </summary>
		IntPtr id_readByte;
		/// <summary>
		/// Takes no arguments, so no JValue array is built.
		/// </summary>
		public sbyte ReadByte ()
		{
			if (id_readByte == IntPtr.Zero)
				id_readByte = JNIEnv.GetMethodID (class_ref, "readByte", "()B");
			// Java bytes are signed, so a byte with all bits set arrives as sbyte -1, not 255.
			return JNIEnv.CallByteMethod (Handle, id_readByte);
		}
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/tinker/android/dex/util/ByteInput", typeof (IByteInputInvoker));
	}

}
