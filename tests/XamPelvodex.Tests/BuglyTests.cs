/*
 * Checks that calls from C# change the jar state exposed by BuglyJar, and that calls on the bound
 * listener interfaces cross in both directions between Java and C#. Each test gets a new instance,
 * whose constructor resets BuglyJar and creates one object per parameter type so that Value can
 * hand them out. Recorder implements every registered interface in C# and logs each call as a
 * string built by Call and Show. The invoker test defines a Java class that logs in the same
 * format, so one expected string checks either direction. The device and jar are shared by the
 * whole process, so tests must run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Views;
using Com.Talrenor.Agent;
using Com.Tencent.Bugly.Beta.Download;
using Com.Tencent.Bugly.Beta.Interfaces;
using Com.Tencent.Bugly.Beta.UI;
using Com.Tencent.Bugly.Beta.Upgrade;
using Com.Tencent.Tinker.Android.Dex.Util;
using Com.Tencent.Tinker.Lib.Listener;
using Com.Tencent.Tinker.Lib.Patch;
using Com.Tencent.Tinker.Lib.Reporter;
using Com.Tencent.Tinker.Loader.App;
using Java.Util.Concurrent;
using Xunit;

// The device, the jar's state and Xamarin.Forms' platform are one per process.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace XamPelvodex.Tests
{
	public class BuglyTests
	{
		readonly Application app = new Application ();
		/// <summary>
		/// Holds one object for each reference parameter type the listener methods take. Value
		/// looks up the exact parameter type here, so a missing type throws KeyNotFoundException.
		/// </summary>
		readonly Dictionary<Type, IJavaObject> objects;

		public BuglyTests ()
		{
			// BuglyJar is static, so without this reset the reports and values of an earlier test
			// would show up here.
			BuglyJar.Reset ();
			objects = new Dictionary<Type, IJavaObject> {
				[typeof (Context)] = app,
				[typeof (View)] = JavaMade<View> ("android/view/View"),
				[typeof (Java.Lang.Object)] = JavaMade<Java.Lang.Object> ("java/lang/Object"),
				[typeof (Java.IO.File)] = JavaMade<Java.IO.File> ("java/io/File"),
				[typeof (Configuration)] = JavaMade<Configuration> ("android/content/res/Configuration"),
				[typeof (Java.Lang.Throwable)] = new Java.Lang.Throwable ("patch failed"),
			};
		}

		[Fact]
		public void InitStartsCrashReportingWithTheAppId ()
		{
			BuglyAgentHelper.Init (app, "app-42");
			Assert.True (BuglyJar.CrashReportOn && BuglyJar.BuglyOn);
			Assert.Equal ("app-42", BuglyJar.AppId);

			// Init without an id clears the earlier one, because it stores null as the AppId.
			BuglyAgentHelper.Init (app);
			Assert.Null (BuglyJar.AppId);
			// A C# instance of the bound class is backed by a Java object of the jar's class.
			Assert.Equal ("com/talrenor/agent/BuglyAgentHelper", JNIEnv.GetClassNameFromInstance (new BuglyAgentHelper ().Handle));
		}

		[Fact]
		public void UserAndAppValuesReachTheJavaSide ()
		{
			BuglyAgentHelper.SetUserId ("user-7");
			BuglyAgentHelper.PutUserData (app, "plan", "free");
			BuglyAgentHelper.SetUserSceneTag (app, 31);
			BuglyAgentHelper.SetAppVersion (app, "2.1.0");
			BuglyAgentHelper.SetIsDevelopmentDevice (app, true);
			BuglyAgentHelper.SetIsDevelopmentDevice1 (app, false);

			Assert.Equal ("user-7", BuglyJar.UserId);
			Assert.Equal ("free", BuglyJar.UserData ["plan"]);
			Assert.Equal (31, BuglyJar.SceneTag);
			Assert.Equal ("2.1.0", BuglyJar.AppVersion);
			Assert.True (BuglyJar.DevelopmentDevice);
			Assert.False (BuglyJar.DevelopmentDevice1);
		}

		[Fact]
		public void CaughtExceptionIsReportedWithTheUserValues ()
		{
			BuglyAgentHelper.Init (app, "app-42");
			BuglyAgentHelper.SetUserId ("user-7");
			BuglyAgentHelper.PutUserData (app, "plan", "free");
			BuglyAgentHelper.SetIsDevelopmentDevice1 (app, true);

			BuglyAgentHelper.PostCatchedException (new Java.Lang.Throwable ("sync failed"));
			// A null throwable arrives as a zero handle and adds no report, so only one report is
			// expected.
			BuglyAgentHelper.PostCatchedException (null);

			var report = Assert.Single (BuglyJar.Reports);
			Assert.Equal (("caught", "sync failed", "app-42", "user-7", "free", true),
				(report.Kind, report.Message, report.AppId, report.UserId, report.UserData ["plan"], report.DevelopmentDevice1));
		}

		[Fact]
		public void TestJavaCrashIsRecordedAndThrownToCSharp ()
		{
			BuglyAgentHelper.Init (app, "app-42");

			// ThrowsAny is used because the wrapper for the Java RuntimeException may be a type
			// derived from Throwable.
			var crash = Assert.ThrowsAny<Java.Lang.Throwable> (BuglyAgentHelper.TestJavaCrash);

			var report = Assert.Single (BuglyJar.Reports);
			// The report takes the RuntimeException's detailMessage, which is the same message C#
			// reads from the thrown object.
			Assert.Equal (("crash", crash.Message), (report.Kind, report.Message));
		}

		[Fact]
		public void ClosingStopsReports ()
		{
			BuglyAgentHelper.Init (app, "app-42");
			BuglyAgentHelper.CloseCrashReport ();
			BuglyAgentHelper.PostCatchedException (new Java.Lang.Throwable ("after closeCrashReport"));
			// CloseCrashReport stops reports but not upgrades. Only CloseBugly stops those, so
			// exactly one checkUpgrade is recorded.
			BuglyAgentHelper.CheckUpgrade ();
			BuglyAgentHelper.CloseBugly ();
			BuglyAgentHelper.CheckUpgrade ();

			Assert.Empty (BuglyJar.Reports);
			Assert.Equal (new [] { "checkUpgrade" }, BuglyJar.UpgradeCalls);
		}

		[Fact]
		public void UpgradeCallsReachTheJavaSideWhileBuglyIsOn ()
		{
			// BuglyOn is still false before Init, so this call is dropped.
			BuglyAgentHelper.CheckUpgrade ();
			BuglyAgentHelper.Init (app);
			BuglyAgentHelper.CheckUpgrade ();
			BuglyAgentHelper.CancelDownload ();

			Assert.Equal (new [] { "checkUpgrade", "cancelDownload" }, BuglyJar.UpgradeCalls);
		}

		class CountingReceiver : BetaReceiver
		{
			public readonly List<Intent?> Received = new ();

			public override void OnReceive (Context? context, Intent? intent)
			{
				Received.Add (intent);
				// The ! operators only silence nullability warnings; a null context or intent is
				// passed on unchanged.
				base.OnReceive (context!, intent!);
			}
		}

		[Fact]
		public void BetaReceiverFieldsAndBroadcasts ()
		{
			var action = BetaReceiver.ConnectivityChange;
			Assert.Equal ("android.net.conn.CONNECTIVITY_CHANGE", action);
			BetaReceiver.ConnectivityChange = "changed";
			Assert.Equal ("changed", BetaReceiver.ConnectivityChange);
			// The static field is put back so that the broadcasts below carry the matching action.
			BetaReceiver.ConnectivityChange = action;
			var listeners = new ConcurrentHashMap ();
			BetaReceiver.NetListeners = listeners;
			Assert.Same (listeners, BetaReceiver.NetListeners);
			BetaReceiver.NetStatus = 5;
			Assert.Equal (5, BetaReceiver.NetStatus);

			AndroidDevice.NetworkType = 1;
			// Any action other than CONNECTIVITY_CHANGE leaves netStatus at 5.
			new BetaReceiver ().OnReceive (app, new Intent ("android.intent.action.BOOT_COMPLETED"));
			Assert.Equal (5, BetaReceiver.NetStatus);
			new BetaReceiver ().OnReceive (app, new Intent (action));
			Assert.Equal (1, BetaReceiver.NetStatus);

			// The device delivers to a C# subclass: its override runs, and base reaches the Java receiver.
			var receiver = new CountingReceiver ();
			var intent = new Intent (action);
			AndroidDevice.NetworkType = 2;
			// The device calls onReceive on the Java side of the C# object. A netStatus of 2
			// afterwards shows that base reached the Java receiver after the override ran.
			AndroidDevice.Call (receiver.Handle, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", app.Handle, intent.Handle);
			Assert.Same (intent, Assert.Single (receiver.Received));
			Assert.Equal (2, BetaReceiver.NetStatus);
		}

		[Fact]
		public void JavaCallsEveryMethodOfACSharpListener ()
		{
			var recorder = new Recorder ();
			// Recorder's own methods carry no Register attribute, so only the interface
			// declarations are collected here.
			var methods = Registered (typeof (Recorder).GetInterfaces ()).ToList ();

			foreach (var (method, register) in methods) {
				// Java strings and handles are passed, as a Java caller would pass them. Each
				// position gets its own value, so swapped arguments cannot match:
				// OnDownloadReceived gets 1099511627776 and 1099511627777.
				var args = method.GetParameters ().Select ((p, i) => Value (p.ParameterType, i, java: true)).ToArray ();
				var result = AndroidDevice.Call (recorder.Handle, register.Name, register.Signature, args);
				// Show turns both the Java string handles here and Recorder's C# strings into the
				// same text.
				Assert.Equal (Call (method.Name, args), recorder.Calls.Last ());
				Assert.Equal (Returned (method.ReturnType), result);
			}
			// The 36 methods come from eight interfaces. OnPatchReceived and OnCreate each appear
			// in two interfaces with different signatures, and each counts twice.
			Assert.Equal (36, recorder.Calls.Count);
		}

		[Fact]
		public void CSharpCallsAJavaListenerThroughItsInvoker ()
		{
			// This leaves out interfaces without a Register attribute, such as those Recorder
			// inherits through Java.Lang.Object.
			var interfaces = typeof (Recorder).GetInterfaces ().Where (i => i.GetCustomAttribute<RegisterAttribute> () != null).ToArray ();
			var received = new List<string> ();
			// Each Java method is keyed as name.signature and logs in the same Call format that
			// Recorder uses.
			AndroidDevice.DefineClass ("test/JavaListener", "java/lang/Object", interfaces.Select (i => i.GetCustomAttribute<RegisterAttribute> ()!.Name).ToArray (),
				Registered (interfaces).ToDictionary (m => m.Register.Name + "." + m.Register.Signature, m => (JavaMethod) ((self, args) => {
					received.Add (Call (m.Method.Name, args));
					return Returned (m.Method.ReturnType);
				})));
			var listener = AndroidDevice.NewObject ("test/JavaListener");

			// The Java method returns -3 from Returned for sbyte, and the invoker passes that
			// result back to C#.
			Assert.Equal (-3, Java.Lang.Object.GetObject<IByteInput> (listener, JniHandleOwnership.DoNotTransfer)!.ReadByte ());
			// A plain java/lang/Object does not implement LoadReporter, so GetObject refuses to
			// wrap it.
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<ILoadReporter> (AndroidDevice.NewObject ("java/lang/Object"), JniHandleOwnership.DoNotTransfer));
			foreach (var type in interfaces) {
				// GetObject<T> is invoked through reflection because T changes on each pass of the
				// loop.
				var invoker = typeof (Java.Lang.Object).GetMethod ("GetObject", [typeof (IntPtr), typeof (JniHandleOwnership)])!
					.MakeGenericMethod (type).Invoke (null, [listener, JniHandleOwnership.DoNotTransfer])!;
				// For example, a Java object implementing ByteInput is wrapped in
				// IByteInputInvoker.
				Assert.Equal (type.Name + "Invoker", invoker.GetType ().Name);
				foreach (var (method, _) in Registered ([type])) {
					// C# strings and wrappers are passed here; Show prints them as the Java side
					// logged them.
					var args = method.GetParameters ().Select ((p, i) => Value (p.ParameterType, i, java: false)).ToArray ();
					Assert.Equal (Returned (method.ReturnType), method.Invoke (invoker, args));
					Assert.Equal (Call (method.Name, args), received.Last ());
				}
			}
		}

		[Fact]
		public void NullStringsAndThrowablesCrossAsJavaNull ()
		{
			var recorder = new Recorder ();
			// IntPtr.Zero arrives in Recorder as a C# null for both the Throwable and the string.
			AndroidDevice.Call (recorder.Handle, "onLoadException", "(Ljava/lang/Throwable;I)V", IntPtr.Zero, 4);
			AndroidDevice.Call (recorder.Handle, "onApplyFailure", "(Ljava/lang/String;)V", IntPtr.Zero);
			Assert.Equal (new [] { "OnLoadException(null,4)", "OnApplyFailure(null)" }, recorder.Calls);

			object? [] received = [];
			AndroidDevice.DefineClass ("test/JavaReporter", "java/lang/Object", ["com/tencent/tinker/lib/reporter/LoadReporter"],
				new Dictionary<string, JavaMethod> { ["onLoadInterpret.(ILjava/lang/Throwable;)V"] = (self, args) => received = args });
			var reporter = Java.Lang.Object.GetObject<ILoadReporter> (AndroidDevice.NewObject ("test/JavaReporter"), JniHandleOwnership.DoNotTransfer)!;
			// The C# null goes out as IntPtr.Zero, while the int stays boxed as 2.
			reporter.OnLoadInterpret (2, null);
			Assert.Equal (new object? [] { 2, IntPtr.Zero }, received);
		}

		class Patch : AbstractPatch
		{
		}

		[Fact]
		public void PatchesGetAJavaPeerOrAnInvoker ()
		{
			var patch = new Patch ();
			// The peer belongs to a class derived from AbstractPatch, not to AbstractPatch itself.
			Assert.True (JNIEnv.IsInstanceOf (patch.Handle, patch.JniPeerMembers.JniPeerType.PeerReference.Handle));
			Assert.NotEqual ("com/tencent/tinker/lib/patch/AbstractPatch", JNIEnv.GetClassNameFromInstance (patch.Handle));
			// GetObject returns the existing C# instance for this handle instead of making a new
			// wrapper.
			Assert.Same (patch, Java.Lang.Object.GetObject<AbstractPatch> (patch.Handle, JniHandleOwnership.DoNotTransfer));

			AndroidDevice.DefineClass ("test/JavaPatch", "com/tencent/tinker/lib/patch/AbstractPatch", [], new Dictionary<string, JavaMethod> ());
			var made = Java.Lang.Object.GetObject<AbstractPatch> (AndroidDevice.NewObject ("test/JavaPatch"), JniHandleOwnership.DoNotTransfer)!;
			// A subclass created on the Java side has no C# type, so GetObject wraps it in the
			// generated invoker.
			Assert.Equal ("AbstractPatchInvoker", made.GetType ().Name);
		}

		/// <summary>
		/// Creates the object on the Java side first, then takes its C# wrapper, the way objects
		/// arrive from Java.
		/// </summary>
		static T JavaMade<T> (string className) where T : class, IJavaObject
		{
			return Java.Lang.Object.GetObject<T> (AndroidDevice.NewObject (className), JniHandleOwnership.DoNotTransfer)!;
		}

		static IEnumerable<(MethodInfo Method, RegisterAttribute Register)> Registered (Type[] interfaces)
		{
			// The attribute's Name and Signature identify the Java method for each interface
			// method.
			return from i in interfaces from m in i.GetMethods () let r = m.GetCustomAttribute<RegisterAttribute> () where r != null select (m, r);
		}

		/// <summary>An argument for position i, as Java or C# holds it: each position gets its own value.</summary>
		object? Value (Type type, int i, bool java)
		{
			if (type == typeof (string))
				return java ? JNIEnv.NewString ("s" + i) : "s" + i;
			if (type == typeof (int))
				return 10 + i;
			// This value lies above the int range, so a long cut down to an int would not match.
			if (type == typeof (long))
				return (1L << 40) + i;
			if (type == typeof (bool))
				return i % 2 == 0;
			// The lookup uses the exact parameter type, so a Context parameter gets app.
			return java ? objects [type].Handle : objects [type];
		}

		/// <summary>
		/// These match Recorder: 7 from IPatchListener.OnPatchReceived, its only int method, and -3
		/// from ReadByte.
		/// </summary>
		static object? Returned (Type type) => type == typeof (int) ? 7 : type == typeof (sbyte) ? (sbyte) -3 : null;

		/// <summary>
		/// For example, OnLoadResult with a File handle h, 11 and 2^40+2 gives
		/// "OnLoadResult(#h,11,1099511627778)".
		/// </summary>
		static string Call (string method, object?[] args) => method + "(" + string.Join (",", args.Select (Show)) + ")";

		/// <summary>A value as both sides can compare it: text for strings, the handle for Java objects.</summary>
		static string Show (object? value) => value switch {
			null => "null",
			IJavaObject o => "#" + o.Handle,
			IntPtr h when h == IntPtr.Zero => "null",
			IntPtr h => JNIEnv.GetClassNameFromInstance (h) == "java/lang/String" ? JNIEnv.GetString (h, JniHandleOwnership.DoNotTransfer)! : "#" + h,
			_ => value.ToString ()!,
		};

		/// <summary>
		/// Every method logs its name and arguments through Call. The two methods that return
		/// values give what Returned expects.
		/// </summary>
		class Recorder : Java.Lang.Object, IBetaPatchListener, IUILifecycleListener, IUpgradeStateListener, IPatchListener,
			ILoadReporter, IApplicationLifeCycle, IByteInput, IByteOutput
		{
			public readonly List<string> Calls = new ();

			void Log (string method, params object?[] args) => Calls.Add (Call (method, args));

			public void OnApplyFailure (string? p0) => Log (nameof (OnApplyFailure), p0);
			public void OnApplySuccess (string? p0) => Log (nameof (OnApplySuccess), p0);
			public void OnDownloadFailure (string? p0) => Log (nameof (OnDownloadFailure), p0);
			public void OnDownloadReceived (long p0, long p1) => Log (nameof (OnDownloadReceived), p0, p1);
			public void OnDownloadSuccess (string? p0) => Log (nameof (OnDownloadSuccess), p0);
			public void OnPatchReceived (string? p0) => Log (nameof (OnPatchReceived), p0);
			public void OnPatchRollback () => Log (nameof (OnPatchRollback));
			public void OnCreate (Context? p0, View? p1, Java.Lang.Object? p2) => Log (nameof (OnCreate), p0, p1, p2);
			public void OnDestroy (Context? p0, View? p1, Java.Lang.Object? p2) => Log (nameof (OnDestroy), p0, p1, p2);
			public void OnPause (Context? p0, View? p1, Java.Lang.Object? p2) => Log (nameof (OnPause), p0, p1, p2);
			public void OnResume (Context? p0, View? p1, Java.Lang.Object? p2) => Log (nameof (OnResume), p0, p1, p2);
			public void OnStart (Context? p0, View? p1, Java.Lang.Object? p2) => Log (nameof (OnStart), p0, p1, p2);
			public void OnStop (Context? p0, View? p1, Java.Lang.Object? p2) => Log (nameof (OnStop), p0, p1, p2);
			public void OnDownloadCompleted (bool p0) => Log (nameof (OnDownloadCompleted), p0);
			public void OnUpgradeFailed (bool p0) => Log (nameof (OnUpgradeFailed), p0);
			public void OnUpgradeNoVersion (bool p0) => Log (nameof (OnUpgradeNoVersion), p0);
			public void OnUpgradeSuccess (bool p0) => Log (nameof (OnUpgradeSuccess), p0);
			public void OnUpgrading (bool p0) => Log (nameof (OnUpgrading), p0);
			/// <summary>
			/// This is explicit because IBetaPatchListener also declares OnPatchReceived(string)
			/// returning void, which the public method above serves.
			/// </summary>
			int IPatchListener.OnPatchReceived (string? p0)
			{
				Log (nameof (OnPatchReceived), p0);
				return 7;
			}
			public void OnLoadException (Java.Lang.Throwable? p0, int p1) => Log (nameof (OnLoadException), p0, p1);
			public void OnLoadFileMd5Mismatch (Java.IO.File? p0, int p1) => Log (nameof (OnLoadFileMd5Mismatch), p0, p1);
			public void OnLoadFileNotFound (Java.IO.File? p0, int p1, bool p2) => Log (nameof (OnLoadFileNotFound), p0, p1, p2);
			public void OnLoadInterpret (int p0, Java.Lang.Throwable? p1) => Log (nameof (OnLoadInterpret), p0, p1);
			public void OnLoadPackageCheckFail (Java.IO.File? p0, int p1) => Log (nameof (OnLoadPackageCheckFail), p0, p1);
			public void OnLoadPatchInfoCorrupted (string? p0, string? p1, Java.IO.File? p2) => Log (nameof (OnLoadPatchInfoCorrupted), p0, p1, p2);
			public void OnLoadPatchListenerReceiveFail (Java.IO.File? p0, int p1) => Log (nameof (OnLoadPatchListenerReceiveFail), p0, p1);
			public void OnLoadPatchVersionChanged (string? p0, string? p1, Java.IO.File? p2, string? p3) => Log (nameof (OnLoadPatchVersionChanged), p0, p1, p2, p3);
			public void OnLoadResult (Java.IO.File? p0, int p1, long p2) => Log (nameof (OnLoadResult), p0, p1, p2);
			public void OnBaseContextAttached (Context? p0) => Log (nameof (OnBaseContextAttached), p0);
			public void OnConfigurationChanged (Configuration? p0) => Log (nameof (OnConfigurationChanged), p0);
			/// <summary>
			/// This serves IApplicationLifeCycle; the three-argument OnCreate serves
			/// IUILifecycleListener.
			/// </summary>
			public void OnCreate () => Log (nameof (OnCreate));
			public void OnLowMemory () => Log (nameof (OnLowMemory));
			public void OnTerminate () => Log (nameof (OnTerminate));
			public void OnTrimMemory (int p0) => Log (nameof (OnTrimMemory), p0);
			public sbyte ReadByte ()
			{
				Log (nameof (ReadByte));
				return -3;
			}
			public void WriteByte (int p0) => Log (nameof (WriteByte), p0);
		}
	}
}
