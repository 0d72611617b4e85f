/*
 * Exposes a Java broadcast receiver class to .NET code. The static properties read and write the
 * Java class's static fields through JNI, and OnReceive forwards a managed call to the Java
 * method. Every member goes through the shared _members table, which resolves the Java class,
 * fields and methods by name and signature. Calls also run the other way: when Java invokes
 * onReceive on an object whose managed type overrides it, the handler getter supplies a delegate.
 * That delegate finds the managed peers and calls OnReceive on them.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Lang;
using Java.Util.Concurrent;
using Java.Util;

namespace Com.Tencent.Bugly.Beta.Download
{
    [global::Android.Runtime.Register("com/tencent/bugly/beta/download/BetaReceiver", DoNotGenerateAcw = true)]
    public class BetaReceiver : global::Android.Content.BroadcastReceiver
    {

        [global::Android.Runtime.Register("CONNECTIVITY_CHANGE")]
        public static string ConnectivityChange
        {
            get
            {
                // Each get asks Java for the field's current value and takes ownership of the
                // returned local reference. A new managed string is built on every read, and
                // nothing is cached on the .NET side.
                return global::Android.Runtime.JNIEnv.GetString(_members.StaticFields.GetObjectValue("CONNECTIVITY_CHANGE.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The Java string exists as a local reference only for the store. The finally
                // block releases it even if SetValue throws, while the static field keeps the
                // string itself alive.
                IntPtr local_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.StaticFields.SetValue("CONNECTIVITY_CHANGE.Ljava/lang/String;", new global::Java.Interop.JniObjectReference(local_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        [global::Android.Runtime.Register("netListeners")]
        public static global::Java.Util.Concurrent.ConcurrentHashMap NetListeners
        {
            get
            {
                // The returned wrapper refers to the map the Java field holds at the moment of the
                // call. Changes made through it act on that same Java map.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ConcurrentHashMap>(_members.StaticFields.GetObjectValue("netListeners.Ljava/util/concurrent/ConcurrentHashMap;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // ToLocalJniHandle produces a local reference to value's Java peer. The reference
                // must be freed after the field store, hence the finally.
                IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue("netListeners.Ljava/util/concurrent/ConcurrentHashMap;", new global::Java.Interop.JniObjectReference(local_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        /// <summary>
        /// Hides the base member so that code in this assembly gets this type's own Java class
        /// handle.
        /// </summary>
        internal new static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

		
		[global::Android.Runtime.Register("netStatus")]
		public static int NetStatus {
			get {
				// A primitive int field, read and written directly with no JNI references to
				// create or free.
				return _members.StaticFields.GetInt32Value ("netStatus.I");
			}
			set {
				_members.StaticFields.SetValue ("netStatus.I", value);
			}
		}
		
		

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when wrapping an existing Java object; transfer decides whether this wrapper takes
        /// over the given reference.
        /// </summary>
        protected BetaReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }


        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public BetaReceiver() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An instance activated from Java already has a handle when this runs, so a second
            // Java object is not created.
            if (Handle != IntPtr.Zero)
                return;

            global::Java.Interop.JniObjectReference o;
            // Passing GetType() rather than the fixed type lets a managed subclass create an
            // object of its own Java class. SetHandle comes between the two steps so the peer is
            // bound before FinishCreateInstance runs the Java constructor.
            o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }


        static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
        [global::Android.Runtime.Register("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
        public override unsafe void OnReceive(global::Android.Content.Context p0, global::Android.Content.Intent p1)
        {
            // The call is virtual, so a Java-side override of onReceive runs. A null argument
            // becomes a null JNI reference.
            const string __id = "onReceive.(Landroid/content/Context;Landroid/content/Intent;)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new global::Java.Interop.JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Builds the native-callable delegate once and keeps it in a static field. Later lookups
        /// get the same instance, and it stays reachable while Java can call it.
        /// </summary>
        static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler()
        {
            if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
                cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
            return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
        }

        static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // The incoming references belong to the Java caller's frame, so DoNotTransfer keeps
            // these wrappers from releasing them.
            global::Com.Tencent.Bugly.Beta.Download.BetaReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Bugly.Beta.Download.BetaReceiver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnReceive(p0, p1);
        }

        /// <summary>
        /// Built once for this type from its Java class name; all field access and method calls
        /// above go through it.
        /// </summary>
        internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/tencent/bugly/beta/download/BetaReceiver", typeof(BetaReceiver));
    }
}
