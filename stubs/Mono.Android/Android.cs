// Stand-in for Mono.Android's Android.* peers that the binding, its examples and its tests use:
// managed objects tied to Java objects of the stand-in device in AndroidDevice.cs.
using System;
using Android.Runtime;

namespace Android.Content
{
	/// <summary>
	/// Concrete here, unlike Mono.Android, where Context is abstract.
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		protected Context ()
		{
		}

		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public abstract void OnReceive (Context? context, Intent? intent);
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		/// <summary>
		/// Unlike Mono.Android, this Intent offers only the action constructor and no parameterless
		/// one.
		/// </summary>
		public Intent (string action)
		{
			AndroidDevice.Get (Handle).Fields ["mAction"] = JNIEnv.NewString (action);
		}

		protected Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.Content.Res
{
	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public class Configuration : Java.Lang.Object
	{
		protected Configuration (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context
	{
		public Application ()
		{
		}
	}
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		protected View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
