// An app's part in crash reporting and upgrades through the Bugly binding, run on the stand-in
// device of stubs/Mono.Android; it prints what reached the Java side.
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Talrenor.Agent;
using Com.Tencent.Bugly.Beta.Download;

// Init must come first: it is what turns crash reporting and Bugly on, and until then reports and
// upgrade calls are dropped.
var app = new Application ();
BuglyAgentHelper.Init (app, "example-app-id");
BuglyAgentHelper.SetUserId ("user-1");
BuglyAgentHelper.PutUserData (app, "plan", "free");
BuglyAgentHelper.SetUserSceneTag (app, 42);
BuglyAgentHelper.SetAppVersion (app, "1.0.3");
BuglyAgentHelper.SetIsDevelopmentDevice (app, true);

// The report copies the user id, user data, scene tag and version that were set above.
BuglyAgentHelper.PostCatchedException (new Java.Lang.Throwable ("sync failed"));
try {
	// This records a crash report and throws it back into C# as a Java.Lang.Throwable, so the
	// catch keeps the example running.
	BuglyAgentHelper.TestJavaCrash ();
} catch (Java.Lang.Throwable crash) {
	Console.WriteLine ($"caught the test crash: {crash.Message}");
}

BuglyAgentHelper.CheckUpgrade ();
BuglyAgentHelper.CancelDownload ();

AndroidDevice.NetworkType = 1;
// netStatus takes NetworkType only because this action equals ConnectivityChange.
new BetaReceiver ().OnReceive (app, new Intent (BetaReceiver.ConnectivityChange));

BuglyAgentHelper.CloseCrashReport ();
// This adds no report, because crash reporting is off now, so the listing below shows the two
// earlier reports only.
BuglyAgentHelper.PostCatchedException (new Java.Lang.Throwable ("after closeCrashReport"));

Console.WriteLine ($"app id {BuglyJar.AppId}, user {BuglyJar.UserId}, scene tag {BuglyJar.SceneTag}, version {BuglyJar.AppVersion}, development device {BuglyJar.DevelopmentDevice}, crash reporting on {BuglyJar.CrashReportOn}");
foreach (var report in BuglyJar.Reports)
	Console.WriteLine ($"report: {report.Kind} \"{report.Message}\" from {report.UserId} ({string.Join (", ", report.UserData.Select (d => d.Key + "=" + d.Value))}), version {report.AppVersion}, scene tag {report.SceneTag}");
Console.WriteLine ($"upgrade calls: {string.Join (", ", BuglyJar.UpgradeCalls)}");
Console.WriteLine ($"BetaReceiver.netStatus after the connectivity broadcast: {BetaReceiver.NetStatus}");
