/*
 * Binds a Java listener interface of five void methods, each taking a single Java boolean. .NET
 * code can implement it and be called from Java through the invoker type named in the Register
 * attribute.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.Bugly.Beta.Upgrade {
	[Register ("com/tencent/bugly/beta/upgrade/UpgradeStateListener", "", "Com.Tencent.Bugly.Beta.Upgrade.IUpgradeStateListenerInvoker")]
	public interface IUpgradeStateListener : IJavaObject, IDisposable {
		/// <summary>
		/// The Z in each signature (Z)V is the JNI code for boolean, which maps to the C# bool
		/// parameter.
		/// </summary>
		[Register ("onDownloadCompleted", "(Z)V", "GetOnDownloadCompleted_ZHandler:Com.Tencent.Bugly.Beta.Upgrade.IUpgradeStateListenerInvoker, Bugly")]
		unsafe void OnDownloadCompleted (bool p0);

		[Register ("onUpgradeFailed", "(Z)V", "GetOnUpgradeFailed_ZHandler:Com.Tencent.Bugly.Beta.Upgrade.IUpgradeStateListenerInvoker, Bugly")]
		unsafe void OnUpgradeFailed (bool p0);

		[Register ("onUpgradeNoVersion", "(Z)V", "GetOnUpgradeNoVersion_ZHandler:Com.Tencent.Bugly.Beta.Upgrade.IUpgradeStateListenerInvoker, Bugly")]
		unsafe void OnUpgradeNoVersion (bool p0);

		[Register ("onUpgradeSuccess", "(Z)V", "GetOnUpgradeSuccess_ZHandler:Com.Tencent.Bugly.Beta.Upgrade.IUpgradeStateListenerInvoker, Bugly")]
		unsafe void OnUpgradeSuccess (bool p0);

		[Register ("onUpgrading", "(Z)V", "GetOnUpgrading_ZHandler:Com.Tencent.Bugly.Beta.Upgrade.IUpgradeStateListenerInvoker, Bugly")]
		unsafe void OnUpgrading (bool p0);
	}
}
