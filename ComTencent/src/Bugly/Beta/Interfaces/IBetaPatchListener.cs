/*
 * Declares a managed view of a Java callback interface with seven void methods. .NET code can
 * implement it and be called from Java, or hold a Java implementation through the invoker type
 * named in the Register attribute. Each Register entry pairs the Java method name and JNI
 * signature with a connector string that names a handler getter on that invoker type.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.Bugly.Beta.Interfaces {
	[Register ("com/tencent/bugly/beta/interfaces/BetaPatchListener", "", "Com.Tencent.Bugly.Beta.Interfaces.IBetaPatchListenerInvoker")]
	public interface IBetaPatchListener : IJavaObject, IDisposable {
		[Register ("onApplyFailure", "(Ljava/lang/String;)V", "GetOnApplyFailure_Ljava_lang_String_Handler:Com.Tencent.Bugly.Beta.Interfaces.IBetaPatchListenerInvoker, Bugly")]
		unsafe void OnApplyFailure (string? p0);

		[Register ("onApplySuccess", "(Ljava/lang/String;)V", "GetOnApplySuccess_Ljava_lang_String_Handler:Com.Tencent.Bugly.Beta.Interfaces.IBetaPatchListenerInvoker, Bugly")]
		unsafe void OnApplySuccess (string? p0);

		[Register ("onDownloadFailure", "(Ljava/lang/String;)V", "GetOnDownloadFailure_Ljava_lang_String_Handler:Com.Tencent.Bugly.Beta.Interfaces.IBetaPatchListenerInvoker, Bugly")]
		unsafe void OnDownloadFailure (string? p0);

		/// <summary>
		/// The signature (JJ)V means two Java longs and a void return, mapped here to the two C#
		/// long parameters.
		/// </summary>
		[Register ("onDownloadReceived", "(JJ)V", "GetOnDownloadReceived_JJHandler:Com.Tencent.Bugly.Beta.Interfaces.IBetaPatchListenerInvoker, Bugly")]
		unsafe void OnDownloadReceived (long p0, long p1);

		[Register ("onDownloadSuccess", "(Ljava/lang/String;)V", "GetOnDownloadSuccess_Ljava_lang_String_Handler:Com.Tencent.Bugly.Beta.Interfaces.IBetaPatchListenerInvoker, Bugly")]
		unsafe void OnDownloadSuccess (string? p0);

		[Register ("onPatchReceived", "(Ljava/lang/String;)V", "GetOnPatchReceived_Ljava_lang_String_Handler:Com.Tencent.Bugly.Beta.Interfaces.IBetaPatchListenerInvoker, Bugly")]
		unsafe void OnPatchReceived (string? p0);

		[Register ("onPatchRollback", "()V", "GetOnPatchRollbackHandler:Com.Tencent.Bugly.Beta.Interfaces.IBetaPatchListenerInvoker, Bugly")]
		unsafe void OnPatchRollback ();
	}
}
