/*
 * Binds a generic Java listener interface whose six methods all have the same shape: each takes an
 * Android Context, a View and a Java object, and returns nothing. Managed classes that implement
 * it receive these calls from Java. Java instances reached from .NET are wrapped by the invoker
 * type named in the Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.Bugly.Beta.UI {
	[Register ("com/tencent/bugly/beta/ui/UILifecycleListener", "", "Com.Tencent.Bugly.Beta.UI.IUILifecycleListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public interface IUILifecycleListener : IJavaObject, IDisposable {
		// All three parameters are declared nullable, so an implementation cannot assume that any
		// of them is set.
		[Register ("onCreate", "(Landroid/content/Context;Landroid/view/View;Ljava/lang/Object;)V", "GetOnCreate_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_Handler:Com.Tencent.Bugly.Beta.UI.IUILifecycleListenerInvoker, Bugly")]
		unsafe void OnCreate (global::Android.Content.Context? p0, global::Android.Views.View? p1, global::Java.Lang.Object? p2);

		[Register ("onDestroy", "(Landroid/content/Context;Landroid/view/View;Ljava/lang/Object;)V", "GetOnDestroy_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_Handler:Com.Tencent.Bugly.Beta.UI.IUILifecycleListenerInvoker, Bugly")]
		unsafe void OnDestroy (global::Android.Content.Context? p0, global::Android.Views.View? p1, global::Java.Lang.Object? p2);

		[Register ("onPause", "(Landroid/content/Context;Landroid/view/View;Ljava/lang/Object;)V", "GetOnPause_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_Handler:Com.Tencent.Bugly.Beta.UI.IUILifecycleListenerInvoker, Bugly")]
		unsafe void OnPause (global::Android.Content.Context? p0, global::Android.Views.View? p1, global::Java.Lang.Object? p2);

		[Register ("onResume", "(Landroid/content/Context;Landroid/view/View;Ljava/lang/Object;)V", "GetOnResume_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_Handler:Com.Tencent.Bugly.Beta.UI.IUILifecycleListenerInvoker, Bugly")]
		unsafe void OnResume (global::Android.Content.Context? p0, global::Android.Views.View? p1, global::Java.Lang.Object? p2);

		[Register ("onStart", "(Landroid/content/Context;Landroid/view/View;Ljava/lang/Object;)V", "GetOnStart_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_Handler:Com.Tencent.Bugly.Beta.UI.IUILifecycleListenerInvoker, Bugly")]
		unsafe void OnStart (global::Android.Content.Context? p0, global::Android.Views.View? p1, global::Java.Lang.Object? p2);

		[Register ("onStop", "(Landroid/content/Context;Landroid/view/View;Ljava/lang/Object;)V", "GetOnStop_Landroid_content_Context_Landroid_view_View_Ljava_lang_Object_Handler:Com.Tencent.Bugly.Beta.UI.IUILifecycleListenerInvoker, Bugly")]
		unsafe void OnStop (global::Android.Content.Context? p0, global::Android.Views.View? p1, global::Java.Lang.Object? p2);
	}
}
