// Stand-in for Xamarin.Android's Android.Runtime: the members that the binding calls, carried out
// on the stand-in device of AndroidDevice.cs. Not the real runtime.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; } = "";
		public string Connector { get; } = "";
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer,
		TransferLocalRef,
	}

	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	/// <summary>One JNI argument: a handle or a primitive in the bits of a long.</summary>
	public struct JValue
	{
		internal long bits;

		public JValue (IntPtr value) { bits = (long) value; }
		public JValue (int value) { bits = value; }
		public JValue (long value) { bits = value; }
		public JValue (bool value) { bits = value ? 1 : 0; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>The stand-in hands the delegate on as it is; exceptions reach the Java caller unchanged.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JNIEnv
	{
		static readonly List<string> method_ids = new ();

		public static IntPtr NewString (string? text) => text == null ? IntPtr.Zero : AndroidDevice.NewString (text);

		public static string? GetString (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : AndroidDevice.Get (handle).Text;

		// Local and global references share the object's handle and nothing counts them, so
		// deleting one leaves nothing to free.
		public static void DeleteLocalRef (IntPtr handle) { }

		public static void DeleteGlobalRef (IntPtr handle) { }

		public static IntPtr NewGlobalRef (IntPtr handle) => handle;

		public static IntPtr GetObjectClass (IntPtr handle) => AndroidDevice.Get (handle).Class!.Handle;

		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => AndroidDevice.IsInstanceOf (handle, klass);

		public static string GetClassNameFromInstance (IntPtr handle) => AndroidDevice.Get (handle).Class!.Name;

		/// <summary>The id of "name.signature", which the class or a superclass must define.</summary>
		public static IntPtr GetMethodID (IntPtr klass, string name, string signature)
		{
			var key = name + "." + signature;
			AndroidDevice.Method ((AndroidDevice.JClass) AndroidDevice.Get (klass), key);
			var index = method_ids.IndexOf (key);
			if (index < 0) {
				index = method_ids.Count;
				method_ids.Add (key);
			}
			return index + 1;
		}

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr method) => Call (handle, method, null);

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr method, JValue* args) => Call (handle, method, args);

		public static unsafe int CallIntMethod (IntPtr handle, IntPtr method, JValue* args) => (int) Call (handle, method, args)!;

		public static unsafe sbyte CallByteMethod (IntPtr handle, IntPtr method) => (sbyte) Call (handle, method, null)!;

		static unsafe object? Call (IntPtr handle, IntPtr method, JValue* args)
		{
			var key = method_ids [(int) method - 1];
			return AndroidDevice.Invoke (AndroidDevice.Get (handle).Class!, handle, key, AndroidDevice.Args (key, (long*) args));
		}

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : value.Handle;

		public static IntPtr StartCreateInstance (string jniClassName, string signature) => AndroidDevice.Alloc (AndroidDevice.Find (jniClassName));

		public static void FinishCreateInstance (IntPtr handle, string signature) => AndroidDevice.Construct (handle, signature, []);
	}
}
