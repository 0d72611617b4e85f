/*
 * Lets an existing Java AbstractPatch object be wrapped as a concrete managed AbstractPatch: the
 * constructor passes the handle and ownership to the base without creating a new Java object, and
 * the overrides report this type's own peer members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Tinker.Lib.Patch
{
	[global::Android.Runtime.Register ("com/tencent/tinker/lib/patch/AbstractPatch", DoNotGenerateAcw=true)]
	internal class AbstractPatchInvoker : global::Com.Tencent.Tinker.Lib.Patch.AbstractPatch {
		public AbstractPatchInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass is not overridden here, so calls still resolve against the base's
		/// AbstractPatch class handle.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Its own peer members tie the Java class name to the invoker type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/tinker/lib/patch/AbstractPatch", typeof (AbstractPatchInvoker));
	}

}
