// Stand-in for the bound jar's Java classes, on the stand-in device of AndroidDevice.cs:
// com/talrenor/agent/BuglyAgentHelper with the crash-report state that it keeps and a list of
// reports in place of the SDK's server, BetaReceiver, AbstractPatch, and the Java interfaces that
// the binding registers. Not the SDK.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	/// <summary>A report as the stand-in server received it: its message and the state at that moment.</summary>
	public sealed record BuglyReport (string Kind, string? Message, string? AppId, string? UserId, IReadOnlyDictionary<string, string?> UserData,
		int SceneTag, string? AppVersion, bool DevelopmentDevice, bool DevelopmentDevice1);

	/// <summary>What the jar's BuglyAgentHelper holds; examples and tests read it.</summary>
	public static class BuglyJar
	{
		public static bool CrashReportOn { get; private set; }
		public static bool BuglyOn { get; private set; }
		public static string? AppId { get; private set; }
		public static string? UserId { get; private set; }
		public static int SceneTag { get; private set; }
		public static string? AppVersion { get; private set; }
		public static bool DevelopmentDevice { get; private set; }
		public static bool DevelopmentDevice1 { get; private set; }
		public static Dictionary<string, string?> UserData { get; } = new ();
		public static List<BuglyReport> Reports { get; } = new ();

		/// <summary>The upgrade calls (checkUpgrade, cancelDownload) that reached the SDK while it was on.</summary>
		public static List<string> UpgradeCalls { get; } = new ();

		/// <summary>Forgets all state, as a fresh install of the app.</summary>
		public static void Reset ()
		{
			CrashReportOn = BuglyOn = DevelopmentDevice = DevelopmentDevice1 = false;
			AppId = UserId = AppVersion = null;
			SceneTag = 0;
			UserData.Clear ();
			Reports.Clear ();
			UpgradeCalls.Clear ();
		}

		internal static void Define ()
		{
			var helper = AndroidDevice.Define ("com/talrenor/agent/BuglyAgentHelper", "java/lang/Object").Methods;
			helper ["init.(Landroid/content/Context;)V"] = (self, a) => Start (null);
			helper ["init.(Landroid/content/Context;Ljava/lang/String;)V"] = (self, a) => Start (Text (a [1]));
			helper ["setUserId.(Ljava/lang/String;)V"] = (self, a) => UserId = Text (a [0]);
			helper ["putUserData.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V"] = (self, a) => UserData [Text (a [1])!] = Text (a [2]);
			helper ["setUserSceneTag.(Landroid/content/Context;I)V"] = (self, a) => SceneTag = (int) a [1]!;
			helper ["setAppVersion.(Landroid/content/Context;Ljava/lang/String;)V"] = (self, a) => AppVersion = Text (a [1]);
			helper ["setIsDevelopmentDevice.(Landroid/content/Context;Z)V"] = (self, a) => DevelopmentDevice = (bool) a [1]!;
			helper ["setIsDevelopmentDevice1.(Landroid/content/Context;Z)V"] = (self, a) => DevelopmentDevice1 = (bool) a [1]!;
			helper ["postCatchedException.(Ljava/lang/Throwable;)V"] = (self, a) => {
				if ((IntPtr) a [0]! != IntPtr.Zero)
					Report ("caught", (IntPtr) a [0]!);
				return null;
			};
			helper ["testJavaCrash.()V"] = (self, a) => {
				var crash = AndroidDevice.NewObject ("java/lang/RuntimeException");
				AndroidDevice.Get (crash).Fields ["detailMessage"] = JNIEnv.NewString ("This crash is a test of Java crash reporting");
				Report ("crash", crash);
				throw Java.Lang.Object.GetObject<Java.Lang.Throwable> (crash, JniHandleOwnership.DoNotTransfer)!;
			};
			helper ["closeCrashReport.()V"] = (self, a) => CrashReportOn = false;
			helper ["closeBugly.()V"] = (self, a) => CrashReportOn = BuglyOn = false;
			helper ["checkUpgrade.()V"] = (self, a) => Upgrade ("checkUpgrade");
			helper ["cancelDownload.()V"] = (self, a) => Upgrade ("cancelDownload");

			var receiver = AndroidDevice.Define ("com/tencent/bugly/beta/download/BetaReceiver", "android/content/BroadcastReceiver");
			receiver.Statics ["CONNECTIVITY_CHANGE"] = JNIEnv.NewString ("android.net.conn.CONNECTIVITY_CHANGE");
			receiver.Statics ["netListeners"] = AndroidDevice.NewObject ("java/util/concurrent/ConcurrentHashMap");
			receiver.Statics ["netStatus"] = 0;
			receiver.Methods ["onReceive.(Landroid/content/Context;Landroid/content/Intent;)V"] = (self, a) => {
				if (Text (AndroidDevice.Get ((IntPtr) a [1]!).Fields.GetValueOrDefault ("mAction")) == Text (receiver.Statics ["CONNECTIVITY_CHANGE"]))
					receiver.Statics ["netStatus"] = AndroidDevice.NetworkType;
				return null;
			};

			AndroidDevice.Define ("com/tencent/tinker/lib/patch/AbstractPatch", "java/lang/Object");
			foreach (var name in new [] { "com/tencent/bugly/beta/interfaces/BetaPatchListener", "com/tencent/bugly/beta/ui/UILifecycleListener",
					"com/tencent/bugly/beta/upgrade/UpgradeStateListener", "com/tencent/tinker/android/dex/util/ByteInput",
					"com/tencent/tinker/android/dex/util/ByteOutput", "com/tencent/tinker/lib/listener/PatchListener",
					"com/tencent/tinker/lib/reporter/LoadReporter", "com/tencent/tinker/loader/app/ApplicationLifeCycle" })
				AndroidDevice.Define (name, null);
		}

		static string? Text (object? handle) => JNIEnv.GetString ((IntPtr) handle!, JniHandleOwnership.DoNotTransfer);

		static object? Start (string? appId)
		{
			AppId = appId;
			CrashReportOn = BuglyOn = true;
			return null;
		}

		static void Report (string kind, IntPtr throwable)
		{
			if (CrashReportOn)
				Reports.Add (new BuglyReport (kind, Text (AndroidDevice.Get (throwable).Fields.GetValueOrDefault ("detailMessage")), AppId, UserId,
					new Dictionary<string, string?> (UserData), SceneTag, AppVersion, DevelopmentDevice, DevelopmentDevice1));
		}

		static object? Upgrade (string call)
		{
			if (BuglyOn)
				UpgradeCalls.Add (call);
			return null;
		}
	}
}
