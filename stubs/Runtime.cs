// A plain stand-in for the Android runtime's .NET surface (Android.Runtime, Java.Interop and
// Java.Lang.Object), with only the members the wrappers, the example and the tests call. On a
// device these talk to the Java VM; here they talk to the Java side in JavaSide.cs, in one
// process. Written from the wrappers' calls and comments and shared/design.md.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Stubs;

namespace Android.Runtime {
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	/// <summary>Binds a type or member to its Java name; connector names the static method that gives Java the delegate of an override.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }

		public string? Signature { get; }

		public string? Connector { get; }

		public bool DoNotGenerateAcw { get; set; }
	}

	public static class JNIEnv {
		public static IntPtr ToLocalJniHandle (global::Java.Lang.Object? value)
		{
			return value == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.Deref (value.Handle));
		}

		public static IntPtr NewString (string? text)
		{
			return JavaVM.NewRef (text);
		}

		public static string? GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			var text = (string?) JavaVM.Deref (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			return text;
		}

		public static void DeleteLocalRef (IntPtr handle)
		{
			JavaVM.DeleteRef (handle);
		}
	}

	public static class JNINativeWrapper {
		/// <summary>In one process the delegate itself is what Java calls.</summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public class XAPeerMembers : global::Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}

namespace Java.Interop {
	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>One JNI argument slot: a boolean, an int or a reference handle.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value)
		{
			this = default;
			z = value;
		}

		public JniArgumentValue (int value)
		{
			this = default;
			i = value;
		}

		public JniArgumentValue (IntPtr value)
		{
			this = default;
			l = value;
		}
	}

	public sealed class JniType {
		internal JniType (string name)
		{
			Class = JavaVM.FindClass (name);
			PeerReference = new JniObjectReference (JavaVM.NewRef (Class));
		}

		internal JavaClass Class { get; }

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		readonly Lazy<JniType> peerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			peerType = new Lazy<JniType> (() => new JniType (jniPeerTypeName));
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
		}

		/// <summary>The bound Java class, looked up by name on first use; a missing one fails then.</summary>
		public JniType JniPeerType => peerType.Value;

		public Type ManagedPeerType { get; }

		public JniInstanceMethods InstanceMethods { get; }
	}

	public sealed unsafe class JniInstanceMethods {
		static readonly Dictionary<Type, JavaClass> peerClasses = new ();
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		/// <summary>
		/// Allocates the Java object: of the bound class for the bound type, else of the managed
		/// subclass's own Java peer class. Returns a local reference.
		/// </summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			var bound = members.JniPeerType.Class;
			return new JniObjectReference (JavaVM.NewRef (new JavaObject (declaringType == members.ManagedPeerType ? bound : PeerClass (declaringType, bound))));
		}

		/// <summary>Runs the bound class's Java constructor on the object made by StartCreateInstance.</summary>
		public void FinishCreateInstance (string constructorSignature, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			Invoke ("<init>." + constructorSignature, self, parameters, nonvirtual: true);
		}

		public bool InvokeVirtualBooleanMethod (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			return (bool) Invoke (encodedMember, self, parameters)!;
		}

		public int InvokeVirtualInt32Method (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			return (int) Invoke (encodedMember, self, parameters)!;
		}

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JavaVM.NewRef (Invoke (encodedMember, self, parameters)));
		}

		/// <summary>
		/// Virtual for exactly the bound type; for a managed subclass, the bound class's own method,
		/// so that an override calling base gets the Java value.
		/// </summary>
		object? Invoke (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters, bool nonvirtual = false)
		{
			var target = (JavaObject) JavaVM.Deref (self.Handle)!;
			var virtualCall = !nonvirtual && self.GetType () == members.ManagedPeerType;
			var method = (virtualCall ? target.Class : members.JniPeerType.Class).Find (encodedMember);
			var kinds = ParameterKinds (encodedMember);
			var args = new object?[kinds.Length];
			for (int n = 0; n < kinds.Length; n++)
				args [n] = kinds [n] switch {
					'Z' => parameters [n].z,
					'I' => parameters [n].i,
					_ => JavaVM.Deref (parameters [n].l),
				};
			return method (target, args);
		}

		/// <summary>One letter per parameter of "name.(params)return": Z, I or L.</summary>
		static string ParameterKinds (string encodedMember)
		{
			var kinds = "";
			var start = encodedMember.IndexOf ('(') + 1;
			for (int i = start; encodedMember [i] != ')'; i++) {
				var kind = encodedMember [i];
				if (kind == 'L')
					i = encodedMember.IndexOf (';', i);
				else if (kind != 'Z' && kind != 'I')
					throw new NotSupportedException ($"JNI type {kind} in {encodedMember}");
				kinds += kind;
			}
			return kinds;
		}

		/// <summary>
		/// The Java peer class of a managed subclass: derived from the bound class, with the
		/// delegate of each overridden [Register] member, from its connector, as a native method.
		/// </summary>
		static JavaClass PeerClass (Type type, JavaClass bound)
		{
			lock (peerClasses) {
				if (peerClasses.TryGetValue (type, out var known))
					return known;
				var peer = new JavaClass (type.FullName!.Replace ('.', '/'), bound);
				foreach (var method in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
					var declared = method.GetBaseDefinition ();
					var register = declared.GetCustomAttribute<global::Android.Runtime.RegisterAttribute> ();
					if (method.DeclaringType == declared.DeclaringType || string.IsNullOrEmpty (register?.Connector))
						continue;
					var connector = declared.DeclaringType!.GetMethod (register.Connector, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!;
					peer.Add ($"{register.Name}.{register.Signature}", Native ((Delegate) connector.Invoke (null, null)!, register.Signature!));
				}
				return peerClasses [type] = peer;
			}
		}

		/// <summary>
		/// A Java method that calls a native delegate as (env, this, args...): references cross as
		/// local references, which are dropped, with the one returned, when it comes back.
		/// </summary>
		static JavaMethod Native (Delegate native, string signature)
		{
			var kinds = ParameterKinds (signature);
			return (self, args) => {
				var jni = new object?[args.Length + 2];
				jni [0] = IntPtr.Zero;
				jni [1] = JavaVM.NewRef (self);
				for (int n = 0; n < args.Length; n++)
					jni [n + 2] = kinds [n] == 'L' ? JavaVM.NewRef (args [n]) : args [n];
				try {
					var value = native.DynamicInvoke (jni);
					if (value is not IntPtr handle)
						return value;
					var result = JavaVM.Deref (handle);
					JavaVM.DeleteRef (handle);
					return result;
				} finally {
					for (int n = 1; n < jni.Length; n++)
						if (n == 1 || kinds [n - 2] == 'L')
							JavaVM.DeleteRef ((IntPtr) jni [n]!);
				}
			};
		}
	}
}

namespace Java.Lang {
	[global::Android.Runtime.Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("java/lang/Object", typeof (Object));
		/// <summary>The one managed peer of each Java object, while it lives.</summary>
		static readonly ConditionalWeakTable<object, WeakReference<Object>> peers = new ();
		IntPtr handle;

		public Object (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		~Object ()
		{
			JavaVM.DeleteRef (handle);
		}

		/// <summary>This wrapper's own reference to its Java object; zero for none.</summary>
		public IntPtr Handle => handle;

		public virtual global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>Takes a reference of its own to value's object and becomes its peer; TransferLocalRef drops value.</summary>
		protected void SetHandle (IntPtr value, global::Android.Runtime.JniHandleOwnership transfer)
		{
			var target = JavaVM.Deref (value);
			if (target == null)
				return;
			handle = JavaVM.NewRef (target);
			lock (peers)
				peers.AddOrUpdate (target, new WeakReference<Object> (this));
			if (transfer == global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
				JavaVM.DeleteRef (value);
		}

		/// <summary>
		/// The peer of handle's Java object, made through T's (IntPtr, JniHandleOwnership)
		/// constructor if it has none; null for zero.
		/// </summary>
		public static T? GetObject<T> (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) where T : Object
		{
			var target = JavaVM.Deref (handle);
			if (target == null)
				return null;
			lock (peers) {
				if (peers.TryGetValue (target, out var weak) && weak.TryGetTarget (out var peer)) {
					if (transfer == global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
						JavaVM.DeleteRef (handle);
					return (T) peer;
				}
				return (T) Activator.CreateInstance (typeof (T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null)!;
			}
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) where T : Object
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>The Java object's toString().</summary>
		public override string? ToString ()
		{
			return JavaVM.ToJavaString (JavaVM.Deref (handle));
		}
	}
}
