// Stand-in for Mono.Android's Java.* peers that the binding, its examples and its tests use:
// managed objects tied to Java objects of the stand-in device in AndroidDevice.cs.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		/// <summary>Makes the Java object of this type: for a C# subclass or listener, its Java peer.</summary>
		public Object ()
		{
			var r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>Ties this object to the Java object, unless another managed peer holds it.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			AndroidDevice.Peers.TryAdd (value, this);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (AndroidDevice.Peers.TryGetValue (Handle, out var peer) && peer == this)
				AndroidDevice.Peers.Remove (Handle);
			Handle = IntPtr.Zero;
		}

		/// <summary>
		/// The managed peer of the handle if it has one of type T; else a wrapper: the invoker that
		/// an interface's [Register] names, the Invoker of an abstract class, or T itself.
		/// </summary>
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (AndroidDevice.Peers.TryGetValue (handle, out var peer) && peer is T known)
				return known;
			var type = typeof (T);
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> (false)!.Connector, true)!;
			else if (type.IsAbstract)
				type = type.Assembly.GetType (type.FullName + "Invoker", true)!;
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions, null, [handle, transfer], null)!;
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}
	}

	/// <summary>A managed exception with a Java throwable behind it.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : Exception, IJavaObject
	{
		public Throwable (string message) : base (message)
		{
			Handle = AndroidDevice.NewObject ("java/lang/Throwable");
			AndroidDevice.Get (Handle).Fields ["detailMessage"] = JNIEnv.NewString (message);
			AndroidDevice.Peers.TryAdd (Handle, this);
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
			: base (JNIEnv.GetString (AndroidDevice.Get (handle).Fields.GetValueOrDefault ("detailMessage"), JniHandleOwnership.DoNotTransfer))
		{
			Handle = handle;
			AndroidDevice.Peers.TryAdd (handle, this);
		}

		public IntPtr Handle { get; }
	}
}

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		protected File (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/ConcurrentHashMap", DoNotGenerateAcw = true)]
	public class ConcurrentHashMap : Java.Lang.Object
	{
		public ConcurrentHashMap ()
		{
		}

		protected ConcurrentHashMap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
