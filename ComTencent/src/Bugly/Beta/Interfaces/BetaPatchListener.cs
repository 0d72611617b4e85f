/*
 * Lets .NET and Java exchange a listener with seven callbacks, in both directions.
 * IBetaPatchListenerInvoker wraps a Java object that implements the interface. Each of its managed
 * methods looks up a Java method ID on first use and calls it through JNI. The static n_ functions
 * route calls from Java into whatever managed implementation the handle maps to.
 * IBetaPatchListenerImplementor works the other way: it is a Java object whose callbacks raise
 * plain EventHandler fields, passing the sender given at construction. The EventArgs classes carry
 * each callback's raw parameters unchanged to those handlers.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Com.Tencent.Bugly.Beta.Interfaces
{
    [global::Android.Runtime.Register("com/tencent/bugly/beta/interfaces/BetaPatchListener", DoNotGenerateAcw = true)]
    internal class IBetaPatchListenerInvoker : global::Java.Lang.Object, IBetaPatchListener
    {
        /// <summary>
        /// The interface's Java class, used to check incoming handles. It is distinct from
        /// class_ref, which is the concrete class of the wrapped object.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns the concrete runtime class of the wrapped object, not the interface class held
        /// in java_class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's own class. It is created in the constructor and
        /// freed in Dispose, and every method ID below is looked up against it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed object already mapped to the handle, or a new wrapper for it, typed
        /// as the interface.
        /// </summary>
        public static IBetaPatchListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IBetaPatchListener>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor argument, before the handle is bound. A handle whose
        /// object does not implement the interface is rejected with InvalidCastException and is
        /// never wrapped.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.tencent.bugly.beta.interfaces.BetaPatchListener"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The global class reference must be deleted by hand. Zeroing it afterwards stops a
            // second Dispose from deleting it again.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IBetaPatchListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that is only valid during this call. It is
            // promoted to a global reference for the wrapper's lifetime, and the local one is then
            // released.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path. It sits in a static field so it is created
        /// once and is not collected while Java may still call it.
        /// </summary>
        static Delegate cb_onApplyFailure_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnApplyFailure_Ljava_lang_String_Handler()
        {
            if (cb_onApplyFailure_Ljava_lang_String_ == null)
                cb_onApplyFailure_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnApplyFailure_Ljava_lang_String_);
            return cb_onApplyFailure_Ljava_lang_String_;
        }

        static void n_OnApplyFailure_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // The target and string argument belong to the Java caller, so DoNotTransfer is used.
            // GetString copies the Java string into a new .NET string.
            IBetaPatchListener __this = global::Java.Lang.Object.GetObject<IBetaPatchListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnApplyFailure(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cached per wrapper after the first call; IntPtr.Zero means it has not been
        /// looked up yet.
        /// </summary>
        IntPtr id_onApplyFailure_Ljava_lang_String_;
        public unsafe void OnApplyFailure(string p0)
        {
            if (id_onApplyFailure_Ljava_lang_String_ == IntPtr.Zero)
                id_onApplyFailure_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onApplyFailure", "(Ljava/lang/String;)V");
            // The .NET string becomes a temporary Java local reference for this one call and is
            // deleted right after. Repeated calls therefore do not accumulate local references.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_onApplyFailure_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        static Delegate cb_onApplySuccess_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnApplySuccess_Ljava_lang_String_Handler()
        {
            if (cb_onApplySuccess_Ljava_lang_String_ == null)
                cb_onApplySuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnApplySuccess_Ljava_lang_String_);
            return cb_onApplySuccess_Ljava_lang_String_;
        }

        static void n_OnApplySuccess_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IBetaPatchListener __this = global::Java.Lang.Object.GetObject<IBetaPatchListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnApplySuccess(p0);
        }
#pragma warning restore 0169

        IntPtr id_onApplySuccess_Ljava_lang_String_;
        public unsafe void OnApplySuccess(string p0)
        {
            // Follows the same three steps as OnApplyFailure: lazy ID lookup, a temporary Java
            // string, then a void call on the wrapped object.
            if (id_onApplySuccess_Ljava_lang_String_ == IntPtr.Zero)
                id_onApplySuccess_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onApplySuccess", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_onApplySuccess_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        static Delegate cb_onDownloadFailure_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnDownloadFailure_Ljava_lang_String_Handler()
        {
            if (cb_onDownloadFailure_Ljava_lang_String_ == null)
                cb_onDownloadFailure_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnDownloadFailure_Ljava_lang_String_);
            return cb_onDownloadFailure_Ljava_lang_String_;
        }

        static void n_OnDownloadFailure_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IBetaPatchListener __this = global::Java.Lang.Object.GetObject<IBetaPatchListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnDownloadFailure(p0);
        }
#pragma warning restore 0169

        IntPtr id_onDownloadFailure_Ljava_lang_String_;
        public unsafe void OnDownloadFailure(string p0)
        {
            if (id_onDownloadFailure_Ljava_lang_String_ == IntPtr.Zero)
                id_onDownloadFailure_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onDownloadFailure", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_onDownloadFailure_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        static Delegate cb_onDownloadReceived_JJ;
#pragma warning disable 0169
        static Delegate GetOnDownloadReceived_JJHandler()
        {
            if (cb_onDownloadReceived_JJ == null)
                cb_onDownloadReceived_JJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long, long>)n_OnDownloadReceived_JJ);
            return cb_onDownloadReceived_JJ;
        }

        /// <summary>
        /// The two longs arrive as plain JNI values, so unlike the string callbacks there is
        /// nothing to convert or own.
        /// </summary>
        static void n_OnDownloadReceived_JJ(IntPtr jnienv, IntPtr native__this, long p0, long p1)
        {
            IBetaPatchListener __this = global::Java.Lang.Object.GetObject<IBetaPatchListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnDownloadReceived(p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_onDownloadReceived_JJ;
        /// <summary>
        /// Primitive arguments go straight into JValue slots in call order, so no local reference
        /// needs deleting afterwards.
        /// </summary>
        public unsafe void OnDownloadReceived(long p0, long p1)
        {
            if (id_onDownloadReceived_JJ == IntPtr.Zero)
                id_onDownloadReceived_JJ = JNIEnv.GetMethodID(class_ref, "onDownloadReceived", "(JJ)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_onDownloadReceived_JJ, __args);
        }

        static Delegate cb_onDownloadSuccess_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnDownloadSuccess_Ljava_lang_String_Handler()
        {
            if (cb_onDownloadSuccess_Ljava_lang_String_ == null)
                cb_onDownloadSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnDownloadSuccess_Ljava_lang_String_);
            return cb_onDownloadSuccess_Ljava_lang_String_;
        }

        static void n_OnDownloadSuccess_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IBetaPatchListener __this = global::Java.Lang.Object.GetObject<IBetaPatchListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnDownloadSuccess(p0);
        }
#pragma warning restore 0169

        IntPtr id_onDownloadSuccess_Ljava_lang_String_;
        public unsafe void OnDownloadSuccess(string p0)
        {
            if (id_onDownloadSuccess_Ljava_lang_String_ == IntPtr.Zero)
                id_onDownloadSuccess_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onDownloadSuccess", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_onDownloadSuccess_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        static Delegate cb_onPatchReceived_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnPatchReceived_Ljava_lang_String_Handler()
        {
            if (cb_onPatchReceived_Ljava_lang_String_ == null)
                cb_onPatchReceived_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnPatchReceived_Ljava_lang_String_);
            return cb_onPatchReceived_Ljava_lang_String_;
        }

        static void n_OnPatchReceived_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Routes the call to the managed implementation behind the Java object. That can be an
            // implementor or a user type, not only an invoker.
            IBetaPatchListener __this = global::Java.Lang.Object.GetObject<IBetaPatchListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnPatchReceived(p0);
        }
#pragma warning restore 0169

        IntPtr id_onPatchReceived_Ljava_lang_String_;
        public unsafe void OnPatchReceived(string p0)
        {
            if (id_onPatchReceived_Ljava_lang_String_ == IntPtr.Zero)
                id_onPatchReceived_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onPatchReceived", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_onPatchReceived_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        static Delegate cb_onPatchRollback;
#pragma warning disable 0169
        static Delegate GetOnPatchRollbackHandler()
        {
            if (cb_onPatchRollback == null)
                cb_onPatchRollback = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnPatchRollback);
            return cb_onPatchRollback;
        }

        /// <summary>
        /// The only callback with no parameters, so only the target object is looked up.
        /// </summary>
        static void n_OnPatchRollback(IntPtr jnienv, IntPtr native__this)
        {
            IBetaPatchListener __this = global::Java.Lang.Object.GetObject<IBetaPatchListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPatchRollback();
        }
#pragma warning restore 0169

        IntPtr id_onPatchRollback;
        /// <summary>
        /// No argument array is built here; the CallVoidMethod overload without arguments is used.
        /// </summary>
        public void OnPatchRollback()
        {
            if (id_onPatchRollback == IntPtr.Zero)
                id_onPatchRollback = JNIEnv.GetMethodID(class_ref, "onPatchRollback", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onPatchRollback);
        }

        /// <summary>
        /// Peer member table for the interface's Java class, from which java_class_ref above is
        /// read.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("com/tencent/bugly/beta/interfaces/BetaPatchListener", typeof(IBetaPatchListenerInvoker));
    }


    /// <summary>
    /// Each EventArgs class holds one callback's parameters under the positional names P0 and P1.
    /// The setters are private, so the values are fixed at construction.
    /// </summary>
    public class ApplyFailureEventArgs : global::System.EventArgs
    {
        public ApplyFailureEventArgs(string p0) { P0 = p0; }
        public string P0 { get; private set; }
    }

    public class ApplySuccessEventArgs : global::System.EventArgs
    {
        public ApplySuccessEventArgs(string p0) { P0 = p0; }
        public string P0 { get; private set; }
    }

    public class DownloadFailureEventArgs : global::System.EventArgs
    {
        public DownloadFailureEventArgs(string p0) { P0 = p0; }
        public string P0 { get; private set; }
    }

    /// <summary>
    /// Holds both longs of OnDownloadReceived in call order: P0 is the first argument and P1 the
    /// second.
    /// </summary>
    public class DownloadReceivedEventArgs : global::System.EventArgs
    {
        public DownloadReceivedEventArgs(long p0, long p1) { P0 = p0; P1 = p1; }

        public long P0 { get; private set; }

        public long P1 { get; private set; }
    }

    public class DownloadSuccessEventArgs : global::System.EventArgs
    {
        public DownloadSuccessEventArgs(string p0) { P0 = p0; }
        public string P0 { get; private set; }
    }

    public class PatchReceivedEventArgs : global::System.EventArgs
    {
        public PatchReceivedEventArgs(string p0) { P0 = p0; }
        public string P0 { get; private set; }
    }

    /// <summary>
    /// Registered under its own Java class name, so Java receives a real object implementing the
    /// interface. Calls from Java land in the public methods below.
    /// </summary>
    [global::Android.Runtime.Register("mono/com/tencent/bugly/beta/interfaces/BetaPatchListenerImplementor")]
    internal sealed class IBetaPatchListenerImplementor : Java.Lang.Object, IBetaPatchListener
    {
        /// <summary>
        /// Passed as the sender of every event raised here; it can be any object, including null.
        /// </summary>
        object sender;

        /// <summary>
        /// StartCreateInstance allocates the Java object inside the base constructor call.
        /// FinishCreateInstance then runs its no-argument constructor once Handle is set.
        /// </summary>
        public IBetaPatchListenerImplementor(object sender) : base(JNIEnv.StartCreateInstance("mono/com/tencent/bugly/beta/interfaces/BetaPatchListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            JNIEnv.FinishCreateInstance(Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// These are public delegate fields rather than events. Owners combine or remove handlers
        /// on them directly, and null means no subscriber.
        /// </summary>
        public EventHandler<ApplyFailureEventArgs> OnApplyFailureHandler;

        public void OnApplyFailure(string p0)
        {
            // Copying the field to a local first means a handler removed on another thread between
            // the check and the call cannot cause a null invocation.
            var __h = OnApplyFailureHandler;
            if (__h != null)
                __h(sender, new ApplyFailureEventArgs(p0));
        }

        public EventHandler<ApplySuccessEventArgs> OnApplySuccessHandler;

        public void OnApplySuccess(string p0)
        {
            var __h = OnApplySuccessHandler;
            if (__h != null)
                __h(sender, new ApplySuccessEventArgs(p0));
        }

        public EventHandler<DownloadFailureEventArgs> OnDownloadFailureHandler;

        public void OnDownloadFailure(string p0)
        {
            // With no handler attached, the callback from Java is simply dropped; no exception and
            // no default action follow.
            var __h = OnDownloadFailureHandler;
            if (__h != null)
                __h(sender, new DownloadFailureEventArgs(p0));
        }

        public EventHandler<DownloadReceivedEventArgs> OnDownloadReceivedHandler;

        public void OnDownloadReceived(long p0, long p1)
        {
            var __h = OnDownloadReceivedHandler;
            if (__h != null)
                __h(sender, new DownloadReceivedEventArgs(p0, p1));
        }

        public EventHandler<DownloadSuccessEventArgs> OnDownloadSuccessHandler;

        public void OnDownloadSuccess(string p0)
        {
            var __h = OnDownloadSuccessHandler;
            if (__h != null)
                __h(sender, new DownloadSuccessEventArgs(p0));
        }

        public EventHandler<PatchReceivedEventArgs> OnPatchReceivedHandler;

        public void OnPatchReceived(string p0)
        {
            var __h = OnPatchReceivedHandler;
            if (__h != null)
                __h(sender, new PatchReceivedEventArgs(p0));
        }

        /// <summary>
        /// Rollback carries no data, so it uses the non-generic EventHandler.
        /// </summary>
        public EventHandler OnPatchRollbackHandler;

        public void OnPatchRollback()
        {
            var __h = OnPatchRollbackHandler;
            // A fresh, empty EventArgs is created on each raise.
            if (__h != null)
                __h(sender, new EventArgs());
        }
        /// <summary>
        /// True only when all seven handler fields are null, meaning the implementor would forward
        /// no callback at all.
        /// </summary>
        internal static bool __IsEmpty(IBetaPatchListenerImplementor value)
        {
            return value.OnApplyFailureHandler == null && value.OnApplySuccessHandler == null && value.OnDownloadFailureHandler == null && value.OnDownloadReceivedHandler == null && value.OnDownloadSuccessHandler == null && value.OnPatchReceivedHandler == null && value.OnPatchRollbackHandler == null && true;
        }
    }
}
