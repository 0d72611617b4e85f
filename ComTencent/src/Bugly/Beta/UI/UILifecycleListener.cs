/*
 * Lets managed code hold and call a Java object that implements the six-callback UI lifecycle
 * listener interface, and lets Java reach managed implementations of that interface. The
 * constructor checks the handle's Java type, then keeps a global reference to the object's own
 * class, and each outgoing call looks up its JNI method ID against that class on first use and
 * caches it. Every callback comes as a pair: an instance method that packs three arguments into
 * JValues and calls into Java, and a static n_ method that turns raw JNI handles into managed
 * objects and calls the interface method. The shared state is the class reference, released in
 * Dispose, plus one lazily filled method-ID field per callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Bugly.Beta.UI
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.bugly.beta.ui']/interface[@name='UILifecycleListener']"
	[global::Android.Runtime.Register ("com/tencent/bugly/beta/ui/UILifecycleListener", DoNotGenerateAcw=true)]
	internal class IUILifecycleListenerInvoker : global::Java.Lang.Object, global::Com.Tencent.Bugly.Beta.UI.IUILifecycleListener {
		/// <summary>
		/// Global JNI reference to the wrapped object's runtime class, created in the constructor
		/// and deleted in Dispose. Every GetMethodID call in this class resolves against it, so
		/// lookups follow the concrete Java class rather than the interface class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class handle of the Java interface itself, read from _members. Only Validate uses it, to
		/// test that an incoming handle implements the interface; unlike class_ref it is shared by
		/// all instances and is not released here.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class at the static _members table, so its own member lookups resolve
		/// against the interface name bound there.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the runtime class captured in the constructor; it reads zero once Dispose has
		/// run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed peer type recorded in _members, which was built with typeof
		/// (IUILifecycleListenerInvoker).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a raw handle, typed as the interface. The transfer value
		/// decides whether the caller's JNI reference is handed to the wrapper or stays with the
		/// caller.
		/// </summary>
		public static new global::Com.Tencent.Bugly.Beta.UI.IUILifecycleListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Tencent.Bugly.Beta.UI.IUILifecycleListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor's argument list, so a handle whose Java object does not
		/// implement the interface throws InvalidCastException before the base class binds it and
		/// before any global reference is made.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message puts the object's actual Java class name next to the expected interface
			// name, so a mismatched handle can be traced to the class that was passed.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tencent.bugly.beta.ui.UILifecycleListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference this instance owns, then lets the base class release the
		/// object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset below, keeps a repeated Dispose from
			// deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters here: Validate checks the raw handle, the base constructor binds it to
		/// Handle according to transfer, and only then is the class read back from Handle.
		/// </summary>
		public IUILifecycleListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, valid only until the current native frame
			// returns.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference keeps the class usable for every later call on
			// this instance, from any thread.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local slot is freed at once so repeated construction does not fill the local
			// reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate shared by all instances; built on first request and returned unchanged
		/// afterwards.
		/// </summary>
		static Delegate cb_onCreate_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnCreate… through JNINativeWrapper.CreateDelegate so that managed exceptions are
		/// handled at the JNI boundary. The cast fixes the native shape: JNI environment, the Java
		/// this, and three object handles, five pointers in all, which must match the n_ method
		/// exactly.
		/// </summary>
		static Delegate GetOnCreate_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_Handler ()
		{
			if (cb_onCreate_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ == null)
				cb_onCreate_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_);
			return cb_onCreate_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point when Java calls onCreate on an object whose implementation is managed: it
		/// maps the raw this and argument handles to managed objects and forwards the call.
		/// </summary>
		static void n_OnCreate_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer: these handles belong to the JNI call frame, so the wrappers neither
			// take nor delete them. The trailing ! only silences the nullability warning and adds
			// no runtime check.
			global::Com.Tencent.Bugly.Beta.UI.IUILifecycleListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Bugly.Beta.UI.IUILifecycleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Arguments are forwarded in the order Java sent them: context, view, then the untyped
			// third object.
			__this.OnCreate (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the onCreate method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onCreate_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_;
		/// <summary>
		/// Calls onCreate on the wrapped Java object. A null argument becomes a zero handle, which
		/// JNI hands to Java as null.
		/// </summary>
		public unsafe void OnCreate (global::Android.Content.Context? p0, global::Android.Views.View? p1, global::Java.Lang.Object? p2)
		{
			// The signature must match the Java declaration exactly: three object parameters
			// (Context, View, Object) and V for a void return, otherwise the lookup fails.
			if (id_onCreate_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ == IntPtr.Zero)
				id_onCreate_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Landroid/content/Context;Landroid/view/View;Ljava/lang/Object;)V");
			// One stack-allocated JValue per parameter, in declaration order; they only need to
			// live for this call.
			JValue* __args = stackalloc JValue [3];
			// Casting to Java.Lang.Object reaches the peer's JNI handle; the argument keeps
			// ownership of that handle, nothing is copied or freed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// CallVoidMethod dispatches virtually on Handle, so an override of onCreate in a Java
			// subclass is the one that runs.
			JNIEnv.CallVoidMethod  (Handle, id_onCreate_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// Static cache for the onDestroy callback delegate, filled on first request.
		/// </summary>
		static Delegate cb_onDestroy_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy build as the onCreate handler, bound to n_OnDestroy with the same five-pointer
		/// shape.
		/// </summary>
		static Delegate GetOnDestroy_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_Handler ()
		{
			if (cb_onDestroy_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ == null)
				cb_onDestroy_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDestroy_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_);
			return cb_onDestroy_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed path for onDestroy: unwraps the borrowed this, context, view and object
		/// handles without taking ownership and calls OnDestroy.
		/// </summary>
		static void n_OnDestroy_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Tencent.Bugly.Beta.UI.IUILifecycleListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Bugly.Beta.UI.IUILifecycleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDestroy (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached onDestroy method ID, zero until the first outgoing OnDestroy.
		/// </summary>
		IntPtr id_onDestroy_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_;
		/// <summary>
		/// Outgoing onDestroy: resolves the ID once against class_ref, then packs the three
		/// arguments, nulls as zero handles, and calls the Java method virtually.
		/// </summary>
		public unsafe void OnDestroy (global::Android.Content.Context? p0, global::Android.Views.View? p1, global::Java.Lang.Object? p2)
		{
			if (id_onDestroy_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ == IntPtr.Zero)
				id_onDestroy_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onDestroy", "(Landroid/content/Context;Landroid/view/View;Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onDestroy_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// Static cache for the onPause callback delegate.
		/// </summary>
		static Delegate cb_onPause_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate for n_OnPause once and hands back the cached one on every
		/// later request.
		/// </summary>
		static Delegate GetOnPause_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_Handler ()
		{
			if (cb_onPause_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ == null)
				cb_onPause_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPause_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_);
			return cb_onPause_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_;
		}

		/// <summary>
		/// Handles a Java onPause call on a managed implementation; handles are borrowed, never
		/// released here.
		/// </summary>
		static void n_OnPause_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Tencent.Bugly.Beta.UI.IUILifecycleListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Bugly.Beta.UI.IUILifecycleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPause (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached onPause method ID for this instance's class.
		/// </summary>
		IntPtr id_onPause_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_;
		/// <summary>
		/// Outgoing onPause; the signature string and argument packing mirror OnCreate, so the
		/// three parameters must stay in context, view, object order.
		/// </summary>
		public unsafe void OnPause (global::Android.Content.Context? p0, global::Android.Views.View? p1, global::Java.Lang.Object? p2)
		{
			if (id_onPause_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ == IntPtr.Zero)
				id_onPause_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onPause", "(Landroid/content/Context;Landroid/view/View;Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onPause_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// Static cache for the onResume callback delegate.
		/// </summary>
		static Delegate cb_onResume_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_OnResume; the Action cast must keep exactly five IntPtr parameters.
		/// </summary>
		static Delegate GetOnResume_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_Handler ()
		{
			if (cb_onResume_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ == null)
				cb_onResume_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnResume_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_);
			return cb_onResume_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_;
		}

		/// <summary>
		/// Forwards a Java onResume call to the managed implementation after mapping the borrowed
		/// handles.
		/// </summary>
		static void n_OnResume_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Tencent.Bugly.Beta.UI.IUILifecycleListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Bugly.Beta.UI.IUILifecycleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnResume (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached onResume method ID, looked up on first OnResume.
		/// </summary>
		IntPtr id_onResume_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_;
		/// <summary>
		/// Outgoing onResume: three JValues, zero for any null argument, void virtual call on
		/// Handle.
		/// </summary>
		public unsafe void OnResume (global::Android.Content.Context? p0, global::Android.Views.View? p1, global::Java.Lang.Object? p2)
		{
			if (id_onResume_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ == IntPtr.Zero)
				id_onResume_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onResume", "(Landroid/content/Context;Landroid/view/View;Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onResume_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// Static cache for the onStart callback delegate.
		/// </summary>
		static Delegate cb_onStart_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_OnStart with the same five-pointer delegate shape as the other callbacks.
		/// </summary>
		static Delegate GetOnStart_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_Handler ()
		{
			if (cb_onStart_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ == null)
				cb_onStart_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnStart_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_);
			return cb_onStart_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed path for onStart; the managed wrappers do not own the incoming
		/// references.
		/// </summary>
		static void n_OnStart_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Tencent.Bugly.Beta.UI.IUILifecycleListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Bugly.Beta.UI.IUILifecycleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStart (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached onStart method ID for this instance.
		/// </summary>
		IntPtr id_onStart_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_;
		/// <summary>
		/// Outgoing onStart; the ID lookup runs only while the cached field is zero, so the first
		/// call pays for it.
		/// </summary>
		public unsafe void OnStart (global::Android.Content.Context? p0, global::Android.Views.View? p1, global::Java.Lang.Object? p2)
		{
			if (id_onStart_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ == IntPtr.Zero)
				id_onStart_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Landroid/content/Context;Landroid/view/View;Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onStart_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// Static cache for the onStop callback delegate.
		/// </summary>
		static Delegate cb_onStop_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_OnStop; the cached delegate is reused for every instance.
		/// </summary>
		static Delegate GetOnStop_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_Handler ()
		{
			if (cb_onStop_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ == null)
				cb_onStop_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnStop_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_);
			return cb_onStop_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_;
		}

		/// <summary>
		/// Forwards a Java onStop call on a managed implementation, with the handles borrowed from
		/// the call frame.
		/// </summary>
		static void n_OnStop_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Tencent.Bugly.Beta.UI.IUILifecycleListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Bugly.Beta.UI.IUILifecycleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStop (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached onStop method ID, zero until first use.
		/// </summary>
		IntPtr id_onStop_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_;
		/// <summary>
		/// Outgoing onStop: resolved against the runtime class, arguments packed in declaration
		/// order, nulls passed as zero handles.
		/// </summary>
		public unsafe void OnStop (global::Android.Content.Context? p0, global::Android.Views.View? p1, global::Java.Lang.Object? p2)
		{
			if (id_onStop_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ == IntPtr.Zero)
				id_onStop_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onStop", "(Landroid/content/Context;Landroid/view/View;Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onStop_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_, __args);
		}
		/// <summary>
		/// Binds the Java interface name to this invoker type. Though declared last, as a static
		/// initializer it is set before java_class_ref, JniPeerMembers or ThresholdType can read
		/// it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/bugly/beta/ui/UILifecycleListener", typeof (IUILifecycleListenerInvoker));
	}

}
