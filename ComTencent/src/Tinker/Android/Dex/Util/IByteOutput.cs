/*
 * Binds a one-method Java interface that takes one value per call. The Java parameter is an int
 * (signature (I)V), so it arrives as a C# int.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.Tinker.Android.Dex.Util {
	[global::Android.Runtime.Register ("com/tencent/tinker/android/dex/util/ByteOutput", "", "Com.Tencent.Tinker.Android.Dex.Util.IByteOutputInvoker")]
	public interface IByteOutput : IJavaObject, IDisposable {
		[Register ("writeByte", "(I)V", "GetWriteByte_IHandler:Com.Tencent.Tinker.Android.Dex.Util.IByteOutputInvoker, Bugly")]
		unsafe void WriteByte (int p0);
	}
}
