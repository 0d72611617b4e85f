/*
 * Managed base class bound to the Java AbstractPatch class. Subclasses get a Java peer through the
 * shared member table, with class lookups resolved on AbstractPatch itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Tinker.Lib.Patch
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.tinker.lib.patch']/class[@name='AbstractPatch']"
	[global::Android.Runtime.Register ("com/tencent/tinker/lib/patch/AbstractPatch", DoNotGenerateAcw=true)]
	public abstract class AbstractPatch : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// This returns the declared AbstractPatch class, not the runtime class of the
			// instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AbstractPatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.tinker.lib.patch']/class[@name='AbstractPatch']/constructor[@name='AbstractPatch' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AbstractPatch () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists, and creating a second one is
			// skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// A Java instance of this object's runtime type is started with the no-argument
			// constructor and bound as a transferred local reference. Construction is then
			// finished, so the managed peer is attached before Java construction completes.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/tinker/lib/patch/AbstractPatch", typeof (AbstractPatch));
	}
}
