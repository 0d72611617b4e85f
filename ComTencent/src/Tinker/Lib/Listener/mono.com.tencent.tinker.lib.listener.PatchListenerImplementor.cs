/*
 * Java object whose onPatchReceived calls run the managed Handler delegate. The constructor
 * creates the Java instance in two JNI steps, start and finish.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.Tinker.Lib.Listener
{
	[Register ("mono/com/tencent/tinker/lib/listener/PatchListenerImplementor")]
	internal sealed class IPatchListenerImplementor : global::Java.Lang.Object, global::Com.Tencent.Tinker.Lib.Listener.IPatchListener {

		public IPatchListenerImplementor()
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/tencent/tinker/lib/listener/PatchListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
		}

		public PatchHandler? Handler;

#pragma warning disable 0169
		/// <summary>
		/// An implementor counts as empty exactly when no Handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IPatchListenerImplementor value)
		{
			return value.Handler == null;
		}
#pragma warning restore 0169


		public int OnPatchReceived (string? p0)
		{
			// With no Handler set, the call returns 0 rather than failing.
			return Handler != null ? Handler (p0) : 0;
		}

	}
}
