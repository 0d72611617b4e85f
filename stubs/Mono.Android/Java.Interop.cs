// Stand-in for Java.Interop: the peer members that the binding calls, carried out on the
// stand-in device of AndroidDevice.cs. Not the real library.
using System;
using Android.Runtime;

namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
	}

	public readonly struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>One JNI argument: a handle or a primitive in the bits of a long, as JValue.</summary>
	public struct JniArgumentValue
	{
		internal long bits;

		public JniArgumentValue (IntPtr value) { bits = (long) value; }
		public JniArgumentValue (int value) { bits = value; }
		public JniArgumentValue (bool value) { bits = value ? 1 : 0; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string[] typeParameters)
		{
		}
	}

	public sealed class JniType
	{
		internal JniType (IntPtr handle)
		{
			PeerReference = new JniObjectReference (handle);
		}

		public JniObjectReference PeerReference { get; }
	}

	/// <summary>
	/// A bound Java class and its managed type. Members are keyed "name.signature", as the binding
	/// writes them.
	/// </summary>
	public class JniPeerMembers
	{
		internal readonly AndroidDevice.JClass Class;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			Class = AndroidDevice.Find (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType => new JniType (Class.Handle);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		public sealed class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// Makes an object of the bound class for the bound type, and of the type's Java peer
			/// class, which extends the bound one, for a C# subclass. Its constructor runs in
			/// FinishCreateInstance.
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue[]? parameters)
			{
				return new JniObjectReference (AndroidDevice.Alloc (AndroidDevice.ClassFor (declaringType)));
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue[]? parameters)
			{
				fixed (JniArgumentValue* p = parameters)
					AndroidDevice.Construct (self.PeerReference.Handle, constructorSignature, AndroidDevice.Args (constructorSignature, (long*) p));
			}

			/// <summary>
			/// Virtual when the object is of the bound type itself; otherwise the bound class's own
			/// method, as a C# override that calls base reaches it.
			/// </summary>
			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var handle = self.PeerReference.Handle;
				var from = self.GetType () == members.ManagedPeerType ? AndroidDevice.Get (handle).Class! : members.Class;
				AndroidDevice.Invoke (from, handle, encodedMember, AndroidDevice.Args (encodedMember, (long*) parameters));
			}
		}

		public sealed class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
			{
				AndroidDevice.Invoke (members.Class, IntPtr.Zero, encodedMember, AndroidDevice.Args (encodedMember, (long*) parameters));
			}
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue (string encodedMember) => new JniObjectReference ((IntPtr) members.Class.Statics [Name (encodedMember)]!);

			public int GetInt32Value (string encodedMember) => (int) members.Class.Statics [Name (encodedMember)]!;

			public void SetValue (string encodedMember, JniObjectReference value) => members.Class.Statics [Name (encodedMember)] = value.Handle;

			public void SetValue (string encodedMember, int value) => members.Class.Statics [Name (encodedMember)] = value;

			static string Name (string encodedMember) => encodedMember.Substring (0, encodedMember.IndexOf ('.'));
		}
	}
}
