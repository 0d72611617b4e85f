/*
 * Binds a Java interface whose single method takes a string and returns an int, and declares
 * PatchHandler, a delegate with that same shape.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.Tinker.Lib.Listener {
	[Register ("com/tencent/tinker/lib/listener/PatchListener", "", "Com.Tencent.Tinker.Lib.Listener.IPatchListenerInvoker")]
	public interface IPatchListener : IJavaObject, IDisposable {
		[Register ("onPatchReceived", "(Ljava/lang/String;)I", "GetOnPatchReceived_Ljava_lang_String_Handler:Com.Tencent.Tinker.Lib.Listener.IPatchListenerInvoker, Bugly")]
		unsafe int OnPatchReceived (string? p0);
	}

	public delegate int PatchHandler (string? p0);
}
