/*
 * Wraps a Java class whose useful members are static methods, so .NET code can call them by name
 * and JNI signature through the shared _members table. Each wrapper builds a stack array of
 * JniArgumentValue entries. Context and Throwable arguments become their raw handles, or
 * IntPtr.Zero for null, and strings become new Java local references. The wrapper then invokes the
 * Java static method and, where strings were passed, deletes those references in a finally block.
 * The class can also be instantiated, either by wrapping an existing Java reference or by creating
 * a new Java object through the parameterless constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talrenor.Agent
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talrenor.agent']/class[@name='BuglyAgentHelper']"
	[global::Android.Runtime.Register ("com/talrenor/agent/BuglyAgentHelper", DoNotGenerateAcw=true)]
	public class BuglyAgentHelper : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of com/talrenor/agent/BuglyAgentHelper, taken from the shared _members
		/// so every binding in this assembly resolves the same peer type.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared _members, so instance-level lookups resolve against the same Java
		/// class and member table as the static wrappers below.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and ThresholdType report this binding's own Java class handle and managed
		/// type to the base Java.Lang.Object. Both read from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether this wrapper takes ownership of the incoming reference.
		/// </summary>
		protected BuglyAgentHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talrenor.agent']/class[@name='BuglyAgentHelper']/constructor[@name='BuglyAgentHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuglyAgentHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer already exists for this instance, so
			// the constructor returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() is passed rather than a fixed type, so for a managed subclass the Java
			// object is created for that subclass's Java type rather than always for this base
			// class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The new Java object arrives as a local reference. TransferLocalRef hands it to this
			// wrapper, so no separate delete is needed.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction once the handle is attached. The start, set handle, finish
			// order lets the same constructor serve subclasses as well as this class.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talrenor.agent']/class[@name='BuglyAgentHelper']/method[@name='cancelDownload' and count(parameter)=0]"
		[Register ("cancelDownload", "()V", "")]
		public static unsafe void CancelDownload ()
		{
			// The id is the Java method name and its JNI signature joined by a dot, and
			// StaticMethods uses it to find the Java static method. A null argument pointer suits
			// a method with no parameters.
			const string __id = "cancelDownload.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talrenor.agent']/class[@name='BuglyAgentHelper']/method[@name='checkUpgrade' and count(parameter)=0]"
		[Register ("checkUpgrade", "()V", "")]
		public static unsafe void CheckUpgrade ()
		{
			const string __id = "checkUpgrade.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talrenor.agent']/class[@name='BuglyAgentHelper']/method[@name='closeBugly' and count(parameter)=0]"
		[Register ("closeBugly", "()V", "")]
		public static unsafe void CloseBugly ()
		{
			const string __id = "closeBugly.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talrenor.agent']/class[@name='BuglyAgentHelper']/method[@name='closeCrashReport' and count(parameter)=0]"
		[Register ("closeCrashReport", "()V", "")]
		public static unsafe void CloseCrashReport ()
		{
			const string __id = "closeCrashReport.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talrenor.agent']/class[@name='BuglyAgentHelper']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? p0)
		{
			const string __id = "init.(Landroid/content/Context;)V";
			// stackalloc places the argument block on the stack for this call only, so the pointer
			// must not be stored or used after the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Context is passed as IntPtr.Zero, which Java receives as null. Otherwise the
			// cast to Java.Lang.Object exposes the underlying JNI handle.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talrenor.agent']/class[@name='BuglyAgentHelper']/method[@name='init' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("init", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? p0, string? p1)
		{
			// NewString creates a Java string as a local reference. It is made before the try, so
			// the finally block has a value to delete.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			const string __id = "init.(Landroid/content/Context;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deleting in finally releases the local reference even when the Java call throws.
				// Without the delete, each call would hold a reference until the thread returns to
				// Java, and JNI local reference tables are limited in size.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talrenor.agent']/class[@name='BuglyAgentHelper']/method[@name='postCatchedException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("postCatchedException", "(Ljava/lang/Throwable;)V", "")]
		public static unsafe void PostCatchedException (global::Java.Lang.Throwable? p0)
		{
			const string __id = "postCatchedException.(Ljava/lang/Throwable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Unlike the Context arguments, the Throwable is already typed as a Java.Lang.Object
			// subclass, so its Handle is read without a cast.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talrenor.agent']/class[@name='BuglyAgentHelper']/method[@name='putUserData' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("putUserData", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void PutUserData (global::Android.Content.Context? p0, string? p1, string? p2)
		{
			// Each string becomes its own local reference, and the finally below releases both.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			const string __id = "putUserData.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";
			try {
				// Entries must follow the JNI signature order: Context first, then the two
				// strings. A swap would pass the wrong handle to each Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talrenor.agent']/class[@name='BuglyAgentHelper']/method[@name='setAppVersion' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("setAppVersion", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void SetAppVersion (global::Android.Content.Context? p0, string? p1)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			const string __id = "setAppVersion.(Landroid/content/Context;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talrenor.agent']/class[@name='BuglyAgentHelper']/method[@name='setIsDevelopmentDevice1' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("setIsDevelopmentDevice1", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void SetIsDevelopmentDevice1 (global::Android.Content.Context? p0, bool p1)
		{
			// This method and SetIsDevelopmentDevice below differ only in Java method name. Both
			// take a Context and a boolean with the same signature, and each id selects its own
			// Java method.
			const string __id = "setIsDevelopmentDevice1.(Landroid/content/Context;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The bool travels as a JNI boolean, matching the Z in the signature.
			__args [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talrenor.agent']/class[@name='BuglyAgentHelper']/method[@name='setIsDevelopmentDevice' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("setIsDevelopmentDevice", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void SetIsDevelopmentDevice (global::Android.Content.Context? p0, bool p1)
		{
			const string __id = "setIsDevelopmentDevice.(Landroid/content/Context;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talrenor.agent']/class[@name='BuglyAgentHelper']/method[@name='setUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUserId", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetUserId (string? p0)
		{
			// The only argument is a string, so there is no Context handle to convert. The single
			// local reference is released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			const string __id = "setUserId.(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talrenor.agent']/class[@name='BuglyAgentHelper']/method[@name='setUserSceneTag' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("setUserSceneTag", "(Landroid/content/Context;I)V", "")]
		public static unsafe void SetUserSceneTag (global::Android.Content.Context? p0, int p1)
		{
			const string __id = "setUserSceneTag.(Landroid/content/Context;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talrenor.agent']/class[@name='BuglyAgentHelper']/method[@name='testJavaCrash' and count(parameter)=0]"
		[Register ("testJavaCrash", "()V", "")]
		public static unsafe void TestJavaCrash ()
		{
			const string __id = "testJavaCrash.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Holds the Java class name and the managed type used for every member lookup in this
		/// class. class_ref, JniPeerMembers, the threshold properties, the constructor and every
		/// static wrapper all read it. As a static readonly field, it is initialized before any of
		/// them uses it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/talrenor/agent/BuglyAgentHelper", typeof (BuglyAgentHelper));
	}
}
