/*
 * Binds a Java reporting interface of eight void callbacks. A .NET class can implement it and
 * receive the calls from Java, and Java-side instances are wrapped by the invoker type named in
 * the Register attribute. The callbacks mix Throwable, File, String, int, boolean and long
 * arguments, each mapped to the matching .NET type as its JNI signature shows.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.Tinker.Lib.Reporter {
	[Register ("com/tencent/tinker/lib/reporter/LoadReporter", "", "Com.Tencent.Tinker.Lib.Reporter.ILoadReporterInvoker")]
	public interface ILoadReporter : IJavaObject, IDisposable {
		[Register ("onLoadException", "(Ljava/lang/Throwable;I)V", "GetOnLoadException_Ljava_lang_Throwable_IHandler:Com.Tencent.Tinker.Lib.Reporter.ILoadReporterInvoker, Bugly")]
		unsafe void OnLoadException (global::Java.Lang.Throwable? p0, int p1);

		[Register ("onLoadFileMd5Mismatch", "(Ljava/io/File;I)V", "GetOnLoadFileMd5Mismatch_Ljava_io_File_IHandler:Com.Tencent.Tinker.Lib.Reporter.ILoadReporterInvoker, Bugly")]
		unsafe void OnLoadFileMd5Mismatch (global::Java.IO.File? p0, int p1);

		/// <summary>
		/// The signature (Ljava/io/File;IZ)V gives a Java File, then an int, then a boolean, in
		/// that order.
		/// </summary>
		[Register ("onLoadFileNotFound", "(Ljava/io/File;IZ)V", "GetOnLoadFileNotFound_Ljava_io_File_IZHandler:Com.Tencent.Tinker.Lib.Reporter.ILoadReporterInvoker, Bugly")]
		unsafe void OnLoadFileNotFound (global::Java.IO.File? p0, int p1, bool p2);

		/// <summary>
		/// Here the int comes first and the Throwable second, the reverse of OnLoadException, and
		/// an implementation must keep this order.
		/// </summary>
		[Register ("onLoadInterpret", "(ILjava/lang/Throwable;)V", "GetOnLoadInterpret_ILjava_lang_Throwable_Handler:Com.Tencent.Tinker.Lib.Reporter.ILoadReporterInvoker, Bugly")]
		unsafe void OnLoadInterpret (int p0, global::Java.Lang.Throwable? p1);

		[Register ("onLoadPackageCheckFail", "(Ljava/io/File;I)V", "GetOnLoadPackageCheckFail_Ljava_io_File_IHandler:Com.Tencent.Tinker.Lib.Reporter.ILoadReporterInvoker, Bugly")]
		unsafe void OnLoadPackageCheckFail (global::Java.IO.File? p0, int p1);

		/// <summary>
		/// The two strings precede the File, and all three are declared nullable.
		/// </summary>
		[Register ("onLoadPatchInfoCorrupted", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/File;)V", "GetOnLoadPatchInfoCorrupted_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Handler:Com.Tencent.Tinker.Lib.Reporter.ILoadReporterInvoker, Bugly")]
		unsafe void OnLoadPatchInfoCorrupted (string? p0, string? p1, global::Java.IO.File? p2);

		[Register ("onLoadPatchListenerReceiveFail", "(Ljava/io/File;I)V", "GetOnLoadPatchListenerReceiveFail_Ljava_io_File_IHandler:Com.Tencent.Tinker.Lib.Reporter.ILoadReporterInvoker, Bugly")]
		unsafe void OnLoadPatchListenerReceiveFail (global::Java.IO.File? p0, int p1);

		[Register ("onLoadPatchVersionChanged", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/File;Ljava/lang/String;)V", "GetOnLoadPatchVersionChanged_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_Handler:Com.Tencent.Tinker.Lib.Reporter.ILoadReporterInvoker, Bugly")]
		unsafe void OnLoadPatchVersionChanged (string? p0, string? p1, global::Java.IO.File? p2, string? p3);

		/// <summary>
		/// The trailing J in (Ljava/io/File;IJ)V is a Java long, mapped to the C# long p2.
		/// </summary>
		[Register ("onLoadResult", "(Ljava/io/File;IJ)V", "GetOnLoadResult_Ljava_io_File_IJHandler:Com.Tencent.Tinker.Lib.Reporter.ILoadReporterInvoker, Bugly")]
		unsafe void OnLoadResult (global::Java.IO.File? p0, int p1, long p2);
	}
}
