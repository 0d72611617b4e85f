/*
 * Binds a one-method Java interface that returns one byte per call. The JNI type B is a signed
 * byte, which is why the C# return type is sbyte.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.Tinker.Android.Dex.Util {
	[global::Android.Runtime.Register ("com/tencent/tinker/android/dex/util/ByteInput", "", "Com.Tencent.Tinker.Android.Dex.Util.IByteInputInvoker")]
	public interface IByteInput : IJavaObject, IDisposable {
		[Register ("readByte", "()B", "GetReadByteHandler:Com.Tencent.Tinker.Android.Dex.Util.IByteInputInvoker, Bugly")]
		unsafe sbyte ReadByte ();
	}
}
