/*
 * Binds a Java interface of six void callbacks. A .NET class can implement them and be called from
 * Java, or wrap a Java implementation through the invoker type named in the Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.Tinker.Loader.App {
	[Register ("com/tencent/tinker/loader/app/ApplicationLifeCycle", "", "Com.Tencent.Tinker.Loader.App.IApplicationLifeCycleInvoker")]
	public interface IApplicationLifeCycle : IJavaObject, IDisposable {
		/// <summary>
		/// Only two callbacks take an object argument: this one takes a Context, and
		/// OnConfigurationChanged takes an Android Configuration.
		/// </summary>
		[Register ("onBaseContextAttached", "(Landroid/content/Context;)V", "GetOnBaseContextAttached_Landroid_content_Context_Handler:Com.Tencent.Tinker.Loader.App.IApplicationLifeCycleInvoker, Bugly")]
		unsafe void OnBaseContextAttached (global::Android.Content.Context? p0);

		[Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler:Com.Tencent.Tinker.Loader.App.IApplicationLifeCycleInvoker, Bugly")]
		unsafe void OnConfigurationChanged (global::Android.Content.Res.Configuration? p0);

		[Register ("onCreate", "()V", "GetOnCreateHandler:Com.Tencent.Tinker.Loader.App.IApplicationLifeCycleInvoker, Bugly")]
		unsafe void OnCreate ();

		[Register ("onLowMemory", "()V", "GetOnLowMemoryHandler:Com.Tencent.Tinker.Loader.App.IApplicationLifeCycleInvoker, Bugly")]
		unsafe void OnLowMemory ();

		[Register ("onTerminate", "()V", "GetOnTerminateHandler:Com.Tencent.Tinker.Loader.App.IApplicationLifeCycleInvoker, Bugly")]
		unsafe void OnTerminate ();

		/// <summary>
		/// The JNI signature (I)V means the single argument is a Java int, passed through as a C#
		/// int.
		/// </summary>
		[Register ("onTrimMemory", "(I)V", "GetOnTrimMemory_IHandler:Com.Tencent.Tinker.Loader.App.IApplicationLifeCycleInvoker, Bugly")]
		unsafe void OnTrimMemory (int p0);
	}
}
