/*
 * Wraps a Java object implementing the upgrade-state listener interface so managed code can call
 * its five callbacks, and routes Java calls on managed implementations back to managed code. Each
 * callback carries a single boolean and returns nothing. The constructor checks the handle's type
 * and keeps a global reference to the object's class, which outgoing calls use to find and cache
 * their method IDs; Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Bugly.Beta.Upgrade
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.bugly.beta.upgrade']/interface[@name='UpgradeStateListener']"
	[global::Android.Runtime.Register ("com/tencent/bugly/beta/upgrade/UpgradeStateListener", DoNotGenerateAcw=true)]
	internal class IUpgradeStateListenerInvoker : global::Java.Lang.Object, global::Com.Tencent.Bugly.Beta.Upgrade.IUpgradeStateListener {
		/// <summary>
		/// Global reference to the wrapped object's runtime class; owned by this instance and
		/// deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own class handle, used only by Validate for the instance-of test.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a handle, with transfer saying who keeps the JNI reference.
		/// </summary>
		public static new global::Com.Tencent.Bugly.Beta.Upgrade.IUpgradeStateListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Tencent.Bugly.Beta.Upgrade.IUpgradeStateListener> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor binds the handle, so a mismatched type throws
		/// InvalidCastException with no wrapper state created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tencent.bugly.beta.upgrade.UpgradeStateListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the owned class reference, zeroes it so a second Dispose skips the delete, then
		/// disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class is read only after the base constructor has set Handle from the validated
		/// handle.
		/// </summary>
		public IUpgradeStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and the local slot freed at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache for onDownloadCompleted, filled on first request.
		/// </summary>
		static Delegate cb_onDownloadCompleted_Z;
#pragma warning disable 0169
		/// <summary>
		/// The native shape is JNI environment, the Java this, and one boolean, hence
		/// Action&lt;IntPtr, IntPtr, bool&gt;.
		/// </summary>
		static Delegate GetOnDownloadCompleted_ZHandler ()
		{
			if (cb_onDownloadCompleted_Z == null)
				cb_onDownloadCompleted_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnDownloadCompleted_Z);
			return cb_onDownloadCompleted_Z;
		}

		/// <summary>
		/// The boolean arrives already converted by the delegate's signature, so only the this
		/// handle needs unwrapping; it is borrowed, not owned.
		/// </summary>
		static void n_OnDownloadCompleted_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Tencent.Bugly.Beta.Upgrade.IUpgradeStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Bugly.Beta.Upgrade.IUpgradeStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDownloadCompleted (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID, zero until the first outgoing call.
		/// </summary>
		IntPtr id_onDownloadCompleted_Z;
		public unsafe void OnDownloadCompleted (bool p0)
		{
			// Z is a boolean parameter and V a void return; the string must match the Java
			// declaration or the lookup fails.
			if (id_onDownloadCompleted_Z == IntPtr.Zero)
				id_onDownloadCompleted_Z = JNIEnv.GetMethodID (class_ref, "onDownloadCompleted", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// new JValue (bool) carries true or false as a JNI boolean in the single argument
			// slot.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDownloadCompleted_Z, __args);
		}

		/// <summary>
		/// Static delegate cache for onUpgradeFailed.
		/// </summary>
		static Delegate cb_onUpgradeFailed_Z;
#pragma warning disable 0169
		static Delegate GetOnUpgradeFailed_ZHandler ()
		{
			if (cb_onUpgradeFailed_Z == null)
				cb_onUpgradeFailed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnUpgradeFailed_Z);
			return cb_onUpgradeFailed_Z;
		}

		/// <summary>
		/// Forwards a Java onUpgradeFailed call, flag unchanged, to the managed implementation.
		/// </summary>
		static void n_OnUpgradeFailed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Tencent.Bugly.Beta.Upgrade.IUpgradeStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Bugly.Beta.Upgrade.IUpgradeStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUpgradeFailed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUpgradeFailed_Z;
		/// <summary>
		/// Outgoing onUpgradeFailed: ID resolved once against class_ref, then one-slot virtual
		/// call.
		/// </summary>
		public unsafe void OnUpgradeFailed (bool p0)
		{
			if (id_onUpgradeFailed_Z == IntPtr.Zero)
				id_onUpgradeFailed_Z = JNIEnv.GetMethodID (class_ref, "onUpgradeFailed", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUpgradeFailed_Z, __args);
		}

		/// <summary>
		/// Static delegate cache for onUpgradeNoVersion.
		/// </summary>
		static Delegate cb_onUpgradeNoVersion_Z;
#pragma warning disable 0169
		static Delegate GetOnUpgradeNoVersion_ZHandler ()
		{
			if (cb_onUpgradeNoVersion_Z == null)
				cb_onUpgradeNoVersion_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnUpgradeNoVersion_Z);
			return cb_onUpgradeNoVersion_Z;
		}

		static void n_OnUpgradeNoVersion_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Tencent.Bugly.Beta.Upgrade.IUpgradeStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Bugly.Beta.Upgrade.IUpgradeStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUpgradeNoVersion (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUpgradeNoVersion_Z;
		/// <summary>
		/// Outgoing onUpgradeNoVersion; same one-boolean packing as the other callbacks.
		/// </summary>
		public unsafe void OnUpgradeNoVersion (bool p0)
		{
			if (id_onUpgradeNoVersion_Z == IntPtr.Zero)
				id_onUpgradeNoVersion_Z = JNIEnv.GetMethodID (class_ref, "onUpgradeNoVersion", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUpgradeNoVersion_Z, __args);
		}

		/// <summary>
		/// Static delegate cache for onUpgradeSuccess.
		/// </summary>
		static Delegate cb_onUpgradeSuccess_Z;
#pragma warning disable 0169
		static Delegate GetOnUpgradeSuccess_ZHandler ()
		{
			if (cb_onUpgradeSuccess_Z == null)
				cb_onUpgradeSuccess_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnUpgradeSuccess_Z);
			return cb_onUpgradeSuccess_Z;
		}

		static void n_OnUpgradeSuccess_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Tencent.Bugly.Beta.Upgrade.IUpgradeStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Bugly.Beta.Upgrade.IUpgradeStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUpgradeSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUpgradeSuccess_Z;
		/// <summary>
		/// Outgoing onUpgradeSuccess on the wrapped Java object.
		/// </summary>
		public unsafe void OnUpgradeSuccess (bool p0)
		{
			if (id_onUpgradeSuccess_Z == IntPtr.Zero)
				id_onUpgradeSuccess_Z = JNIEnv.GetMethodID (class_ref, "onUpgradeSuccess", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUpgradeSuccess_Z, __args);
		}

		/// <summary>
		/// Static delegate cache for onUpgrading.
		/// </summary>
		static Delegate cb_onUpgrading_Z;
#pragma warning disable 0169
		static Delegate GetOnUpgrading_ZHandler ()
		{
			if (cb_onUpgrading_Z == null)
				cb_onUpgrading_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnUpgrading_Z);
			return cb_onUpgrading_Z;
		}

		static void n_OnUpgrading_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Tencent.Bugly.Beta.Upgrade.IUpgradeStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Bugly.Beta.Upgrade.IUpgradeStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUpgrading (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUpgrading_Z;
		/// <summary>
		/// Outgoing onUpgrading; the cached ID is per instance, not shared across instances.
		/// </summary>
		public unsafe void OnUpgrading (bool p0)
		{
			if (id_onUpgrading_Z == IntPtr.Zero)
				id_onUpgrading_Z = JNIEnv.GetMethodID (class_ref, "onUpgrading", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUpgrading_Z, __args);
		}
		/// <summary>
		/// Set by static initialization before any static member above reads it, despite its
		/// position last.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/bugly/beta/upgrade/UpgradeStateListener", typeof (IUpgradeStateListenerInvoker));
	}

}
