/*
 * Lets managed code call a Java object that receives application lifecycle callbacks, and routes
 * Java calls on managed implementations back to managed code. Construction validates the handle's
 * type and keeps a global reference to the object's class; each outgoing method resolves its
 * method ID against that class on first use and caches it per instance. Callbacks take nothing,
 * one object handle (a Context or a Configuration) or one int, and all return void. Dispose
 * releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Tinker.Loader.App
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.tinker.loader.app']/interface[@name='ApplicationLifeCycle']"
	[global::Android.Runtime.Register ("com/tencent/tinker/loader/app/ApplicationLifeCycle", DoNotGenerateAcw=true)]
	internal class IApplicationLifeCycleInvoker : global::Java.Lang.Object, global::Com.Tencent.Tinker.Loader.App.IApplicationLifeCycle {
		/// <summary>
		/// Global reference to the runtime class, owned here and deleted in Dispose; all method IDs
		/// come from it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's class handle from _members, used by Validate only.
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
		/// Returns the managed peer for a raw handle; transfer says whether the JNI reference
		/// passes to the wrapper.
		/// </summary>
		public static new global::Com.Tencent.Tinker.Loader.App.IApplicationLifeCycle GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Loader.App.IApplicationLifeCycle> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor binds the handle, so a wrong type fails with
		/// InvalidCastException before any global reference exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tencent.tinker.loader.app.ApplicationLifeCycle"));
			return handle;
		}

		/// <summary>
		/// Deletes the owned class reference first, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Together with the reset below, stops a second Dispose from deleting the same
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class is read from Handle only after the base constructor has bound the validated
		/// handle.
		/// </summary>
		public IApplicationLifeCycleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference lives only until the native frame returns, so it becomes a
			// global one and the local slot is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache for onBaseContextAttached.
		/// </summary>
		static Delegate cb_onBaseContextAttached_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Three pointers: JNI environment, the Java this, and the Context handle.
		/// </summary>
		static Delegate GetOnBaseContextAttached_Landroid_content_Context_Handler ()
		{
			if (cb_onBaseContextAttached_Landroid_content_Context_ == null)
				cb_onBaseContextAttached_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBaseContextAttached_Landroid_content_Context_);
			return cb_onBaseContextAttached_Landroid_content_Context_;
		}

		/// <summary>
		/// Maps the borrowed this and Context handles to managed objects and forwards; the ! adds
		/// no null check.
		/// </summary>
		static void n_OnBaseContextAttached_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Tinker.Loader.App.IApplicationLifeCycle __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Loader.App.IApplicationLifeCycle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBaseContextAttached (p0);
		}
#pragma warning restore 0169

		IntPtr id_onBaseContextAttached_Landroid_content_Context_;
		/// <summary>
		/// Passes a null Context as a zero handle, which Java receives as null.
		/// </summary>
		public unsafe void OnBaseContextAttached (global::Android.Content.Context? p0)
		{
			if (id_onBaseContextAttached_Landroid_content_Context_ == IntPtr.Zero)
				id_onBaseContextAttached_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "onBaseContextAttached", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onBaseContextAttached_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Static delegate cache for onConfigurationChanged.
		/// </summary>
		static Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;
#pragma warning disable 0169
		static Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
		{
			if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
				cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfigurationChanged_Landroid_content_res_Configuration_);
			return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		}

		/// <summary>
		/// Forwards a Java onConfigurationChanged call with the Configuration handle borrowed, not
		/// owned.
		/// </summary>
		static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Tinker.Loader.App.IApplicationLifeCycle __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Loader.App.IApplicationLifeCycle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Res.Configuration p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConfigurationChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onConfigurationChanged_Landroid_content_res_Configuration_;
		/// <summary>
		/// Outgoing onConfigurationChanged: one JValue holding the Configuration handle, or zero
		/// for null.
		/// </summary>
		public unsafe void OnConfigurationChanged (global::Android.Content.Res.Configuration? p0)
		{
			if (id_onConfigurationChanged_Landroid_content_res_Configuration_ == IntPtr.Zero)
				id_onConfigurationChanged_Landroid_content_res_Configuration_ = JNIEnv.GetMethodID (class_ref, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onConfigurationChanged_Landroid_content_res_Configuration_, __args);
		}

		/// <summary>
		/// Static delegate cache for the no-argument onCreate.
		/// </summary>
		static Delegate cb_onCreate;
#pragma warning disable 0169
		/// <summary>
		/// The native shape is only environment and this, hence Action&lt;IntPtr, IntPtr&gt;.
		/// </summary>
		static Delegate GetOnCreateHandler ()
		{
			if (cb_onCreate == null)
				cb_onCreate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCreate);
			return cb_onCreate;
		}

		/// <summary>
		/// Forwards a Java onCreate call; nothing but the this handle needs unwrapping.
		/// </summary>
		static void n_OnCreate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Tinker.Loader.App.IApplicationLifeCycle __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Loader.App.IApplicationLifeCycle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCreate ();
		}
#pragma warning restore 0169

		IntPtr id_onCreate;
		/// <summary>
		/// With no arguments this overload of CallVoidMethod needs no JValue array, so the method
		/// is not unsafe.
		/// </summary>
		public void OnCreate ()
		{
			if (id_onCreate == IntPtr.Zero)
				id_onCreate = JNIEnv.GetMethodID (class_ref, "onCreate", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onCreate);
		}

		/// <summary>
		/// Static delegate cache for onLowMemory.
		/// </summary>
		static Delegate cb_onLowMemory;
#pragma warning disable 0169
		static Delegate GetOnLowMemoryHandler ()
		{
			if (cb_onLowMemory == null)
				cb_onLowMemory = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLowMemory);
			return cb_onLowMemory;
		}

		/// <summary>
		/// Forwards a Java onLowMemory call to the managed implementation.
		/// </summary>
		static void n_OnLowMemory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Tinker.Loader.App.IApplicationLifeCycle __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Loader.App.IApplicationLifeCycle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLowMemory ();
		}
#pragma warning restore 0169

		IntPtr id_onLowMemory;
		/// <summary>
		/// Outgoing onLowMemory; the ID is looked up once, then reused.
		/// </summary>
		public void OnLowMemory ()
		{
			if (id_onLowMemory == IntPtr.Zero)
				id_onLowMemory = JNIEnv.GetMethodID (class_ref, "onLowMemory", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onLowMemory);
		}

		/// <summary>
		/// Static delegate cache for onTerminate.
		/// </summary>
		static Delegate cb_onTerminate;
#pragma warning disable 0169
		static Delegate GetOnTerminateHandler ()
		{
			if (cb_onTerminate == null)
				cb_onTerminate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTerminate);
			return cb_onTerminate;
		}

		/// <summary>
		/// Forwards a Java onTerminate call to the managed implementation.
		/// </summary>
		static void n_OnTerminate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Tinker.Loader.App.IApplicationLifeCycle __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Loader.App.IApplicationLifeCycle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTerminate ();
		}
#pragma warning restore 0169

		IntPtr id_onTerminate;
		/// <summary>
		/// Outgoing onTerminate, dispatched virtually on Handle so a Java override runs.
		/// </summary>
		public void OnTerminate ()
		{
			if (id_onTerminate == IntPtr.Zero)
				id_onTerminate = JNIEnv.GetMethodID (class_ref, "onTerminate", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onTerminate);
		}

		/// <summary>
		/// Static delegate cache for onTrimMemory; its Action carries the int level as the third
		/// parameter.
		/// </summary>
		static Delegate cb_onTrimMemory_I;
#pragma warning disable 0169
		static Delegate GetOnTrimMemory_IHandler ()
		{
			if (cb_onTrimMemory_I == null)
				cb_onTrimMemory_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnTrimMemory_I);
			return cb_onTrimMemory_I;
		}

		/// <summary>
		/// The int arrives already converted by the delegate signature and is passed on unchanged.
		/// </summary>
		static void n_OnTrimMemory_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tencent.Tinker.Loader.App.IApplicationLifeCycle __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tinker.Loader.App.IApplicationLifeCycle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTrimMemory (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTrimMemory_I;
		/// <summary>
		/// Outgoing onTrimMemory: one JValue holding the int as given.
		/// </summary>
		public unsafe void OnTrimMemory (int p0)
		{
			if (id_onTrimMemory_I == IntPtr.Zero)
				id_onTrimMemory_I = JNIEnv.GetMethodID (class_ref, "onTrimMemory", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onTrimMemory_I, __args);
		}
		/// <summary>
		/// Static initialization sets this before java_class_ref, JniPeerMembers or ThresholdType
		/// can read it, even though it is declared last.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/tinker/loader/app/ApplicationLifeCycle", typeof (IApplicationLifeCycleInvoker));
	}

}
