// Stand-in for an Android device and its Java VM: Java objects and classes in one table behind
// handles, methods called by name and signature, and calls into C# peers through the [Register]
// connectors of their methods, the way Xamarin.Android makes them. It is not a Java VM.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	/// <summary>
	/// A Java method: it gets this (zero for a static method) and its arguments as JNI values,
	/// handles for objects and strings and primitives as they are, and returns its result so.
	/// </summary>
	public delegate object? JavaMethod (IntPtr self, object?[] args);

	/// <summary>
	/// The device: its Java side, and what Java-side code (the jar's classes, or an example or test
	/// acting as Java) uses to call objects and define classes.
	/// </summary>
	public static class AndroidDevice
	{
		internal class JObject {
			public JClass? Class;
			public string? Text;
			public readonly Dictionary<string, IntPtr> Fields = new ();
		}

		internal sealed class JClass : JObject {
			public string Name = "";
			public JClass? Super;
			public IntPtr Handle;
			public readonly List<JClass> Interfaces = new ();
			public readonly Dictionary<string, object?> Statics = new ();
			public readonly Dictionary<string, JavaMethod> Methods = new ();
		}

		static readonly Dictionary<IntPtr, JObject> objects = new ();
		static readonly Dictionary<string, JClass> classes = new ();
		static long last_handle;

		/// <summary>The managed peer of each handle that has one.</summary>
		internal static readonly Dictionary<IntPtr, IJavaObject> Peers = new ();

		/// <summary>The device's current network type, which the jar reads.</summary>
		public static int NetworkType { get; set; }

		static AndroidDevice ()
		{
			Define ("java/lang/Object", null).Methods ["<init>.()V"] = (self, args) => null;
			foreach (var name in new [] { "java/lang/String", "java/lang/Throwable", "java/io/File", "java/util/concurrent/ConcurrentHashMap",
					"android/content/Context", "android/content/BroadcastReceiver", "android/content/Intent", "android/content/res/Configuration", "android/view/View" })
				Define (name, "java/lang/Object");
			Define ("java/lang/RuntimeException", "java/lang/Throwable");
			Define ("android/app/Application", "android/content/Context");
			BuglyJar.Define ();
		}

		/// <summary>Defines a Java class, e.g. one that implements an interface of the jar.</summary>
		public static void DefineClass (string name, string superName, string[] interfaces, IDictionary<string, JavaMethod> methods)
		{
			var c = Define (name, superName, interfaces);
			foreach (var method in methods)
				c.Methods.Add (method.Key, method.Value);
		}

		/// <summary>new: makes an object of the class and runs its ()V constructor.</summary>
		public static IntPtr NewObject (string className)
		{
			var handle = Alloc (Find (className));
			Construct (handle, "()V", []);
			return handle;
		}

		/// <summary>Calls a method of the object virtually, as Java code does.</summary>
		public static object? Call (IntPtr self, string name, string signature, params object?[] args)
		{
			return Invoke (objects [self].Class!, self, name + "." + signature, args);
		}

		internal static JClass Define (string name, string? superName, params string[] interfaces)
		{
			var c = new JClass { Name = name, Super = superName == null ? null : classes [superName] };
			foreach (var i in interfaces)
				c.Interfaces.Add (classes [i]);
			c.Handle = Add (c);
			classes.Add (name, c);
			return c;
		}

		static IntPtr Add (JObject o)
		{
			var handle = (IntPtr) (++last_handle);
			objects.Add (handle, o);
			return handle;
		}

		internal static IntPtr Alloc (JClass c) => Add (new JObject { Class = c });

		internal static IntPtr NewString (string text) => Add (new JObject { Class = classes ["java/lang/String"], Text = text });

		internal static JObject Get (IntPtr handle) => objects [handle];

		internal static void Construct (IntPtr handle, string signature, object?[] args) => Invoke (objects [handle].Class!, handle, "<init>." + signature, args);

		/// <summary>
		/// Runs the method that the class or its nearest superclass defines under "name.signature".
		/// Constructors are found the same way, so a class without its own runs its superclass's.
		/// </summary>
		internal static object? Invoke (JClass from, IntPtr self, string key, object?[] args)
		{
			return Method (from, key) (self, args);
		}

		internal static JavaMethod Method (JClass from, string key)
		{
			for (var c = from; c != null; c = c.Super)
				if (c.Methods.TryGetValue (key, out var method))
					return method;
			throw new MissingMethodException (from.Name, key);
		}

		internal static bool IsInstanceOf (IntPtr handle, IntPtr classHandle)
		{
			var target = objects [classHandle];
			for (var c = objects [handle].Class; c != null; c = c.Super)
				if (c == target || c.Interfaces.Contains (target))
					return true;
			return false;
		}

		/// <summary>Reads the JNI values of a call by the parameter types of its signature.</summary>
		internal static unsafe object?[] Args (string signature, long* values)
		{
			var args = new List<object?> ();
			for (int i = signature.IndexOf ('(') + 1; signature [i] != ')'; i++) {
				var type = signature [i];
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				var value = values [args.Count];
				args.Add (type switch { 'Z' => value != 0, 'B' => (sbyte) value, 'I' => (int) value, 'J' => value, _ => (IntPtr) value });
			}
			return args.ToArray ();
		}

		/// <summary>
		/// The class of a Java name. A class made for a managed type (a mono/...Implementor) is found
		/// among the app's assemblies, as the Java classes generated for an app are on a device.
		/// </summary>
		internal static JClass Find (string name)
		{
			if (classes.TryGetValue (name, out var known))
				return known;
			var type = AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => a.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android"))
				.SelectMany (a => a.GetTypes ())
				.FirstOrDefault (t => !t.IsInterface && t.GetCustomAttribute<RegisterAttribute> (false) is { DoNotGenerateAcw: false } r && r.Name == name);
			return type != null ? ClassFor (type) : throw new TypeLoadException ("java.lang.NoClassDefFoundError: " + name);
		}

		/// <summary>
		/// The Java class of a managed type: the bound class for a DoNotGenerateAcw type, else the
		/// type's Java peer class, which extends its base type's class, implements its registered
		/// interfaces, and sends each registered method that the type implements to its connector.
		/// </summary>
		internal static JClass ClassFor (Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (register is { DoNotGenerateAcw: true })
				return Find (register.Name);
			var name = register?.Name ?? "acw/" + type.FullName!.Replace ('.', '/').Replace ('+', '$');
			if (classes.TryGetValue (name, out var known))
				return known;
			var interfaces = type.GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name).OfType<string> ().ToArray ();
			var c = Define (name, ClassFor (type.BaseType!).Name, interfaces);
			foreach (var m in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				if (m.GetCustomAttribute<RegisterAttribute> (true) is { Connector.Length: > 0 } r && m.DeclaringType!.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw != true)
					c.Methods [r.Name + "." + r.Signature] = Connect (type, r.Connector);
			foreach (var i in type.GetInterfaces ())
				foreach (var m in i.GetMethods ())
					if (m.GetCustomAttribute<RegisterAttribute> (false) is { } r)
						c.Methods [r.Name + "." + r.Signature] = Connect (i, r.Connector);
			return c;
		}

		/// <summary>
		/// Resolves the connector when Java first calls the method: GetXHandler on the declaring type
		/// or its bases, or GetXHandler:Type, Assembly; calls it, and invokes the delegate that it
		/// returns on each call.
		/// </summary>
		static JavaMethod Connect (Type declaring, string connector)
		{
			var handler = new Lazy<Delegate> (() => {
				var parts = connector.Split (':', 2);
				var type = parts.Length > 1 ? Type.GetType (parts [1], true)! : declaring;
				MethodInfo? get = null;
				for (var t = type; get == null && t != null; t = t.BaseType)
					get = t.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
				return (Delegate) (get ?? throw new MissingMethodException (type.FullName, parts [0])).Invoke (null, null)!;
			});
			// The stand-in has one JNIEnv and no pointer for it, so the env argument is zero.
			return (self, args) => handler.Value.Method.Invoke (handler.Value.Target, BindingFlags.DoNotWrapExceptions, null, [IntPtr.Zero, self, .. args], null);
		}
	}
}
