/*
 * Stand-in for the Java VM that the Android runtime talks to over JNI. It is not a VM: Java classes
 * and objects are managed objects in a table, and a JNI handle is a key into that table. Java
 * values are held as null, int, bool, string, JavaObject, JavaClass or object[] (a Java array).
 * A managed type that Java must call (an implementor or a .NET subclass) gets a Java class made
 * from its Register attributes; its methods go through the connector's handler delegate, as the
 * native methods of a generated Java class do on a device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Stubs {

	/// <summary>Body of a stand-in Java method: receives this (null when static) and the Java arguments.</summary>
	public delegate object JavaMethodBody (JavaObject self, object[] args);

	public sealed class JavaClass {
		public string Name;
		public JavaClass Super;
		public bool IsInterface;
		public List<JavaClass> Interfaces = new List<JavaClass> ();
		public Dictionary<string, JavaMethodBody> Methods = new Dictionary<string, JavaMethodBody> ();
		public Dictionary<string, object> StaticFields = new Dictionary<string, object> ();

		public JavaClass Method (string name, string signature, JavaMethodBody body)
		{
			Methods [name + signature] = body;
			return this;
		}

		public bool IsAssignableTo (JavaClass other)
		{
			if (this == other)
				return true;
			if (Super != null && Super.IsAssignableTo (other))
				return true;
			return Interfaces.Any (i => i.IsAssignableTo (other));
		}

		internal JavaMethodBody Find (string key)
		{
			if (Methods.TryGetValue (key, out var body) && body != null)
				return body;
			return Super?.Find (key) ?? Interfaces.Select (i => i.Find (key)).FirstOrDefault (b => b != null);
		}

		internal bool Declares (string key)
		{
			return Methods.ContainsKey (key) || (Super?.Declares (key) ?? false) || Interfaces.Any (i => i.Declares (key));
		}
	}

	public sealed class JavaObject {
		public readonly JavaClass Class;
		public readonly Dictionary<string, object> Fields = new Dictionary<string, object> ();
		/// <summary>Calls that reached a recording stand-in, with their Java arguments.</summary>
		public readonly List<(string Method, object[] Args)> Calls = new List<(string, object[])> ();

		public JavaObject (JavaClass cls)
		{
			Class = cls;
		}

		public object Field (string name)
		{
			return Fields.TryGetValue (name, out var v) ? v : null;
		}
	}

	public static class JavaHost {
		sealed class Ref {
			public object Target;
			public bool Global;
		}

		static readonly object sync = new object ();
		static readonly Dictionary<IntPtr, Ref> refs = new Dictionary<IntPtr, Ref> ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly List<string> members = new List<string> ();
		static long next_handle = 0x1000;

		static JavaHost ()
		{
			Define ("java/lang/Object", null);
			Define ("java/lang/String", "java/lang/Object");
			WalletClasses.Define ();
		}

		public static JavaClass Define (string name, string super, params string[] interfaces)
		{
			var c = new JavaClass { Name = name, Super = super == null ? null : FindClass (super) };
			c.Interfaces.AddRange (interfaces.Select (FindClass));
			lock (sync)
				classes [name] = c;
			return c;
		}

		public static JavaClass DefineInterface (string name)
		{
			var c = Define (name, null);
			c.IsInterface = true;
			return c;
		}

		/// <summary>The class with this JNI name; a managed type registered under it gets its generated class.</summary>
		public static JavaClass FindClass (string name)
		{
			lock (sync)
				if (classes.TryGetValue (name, out var c))
					return c;
			var type = AppDomain.CurrentDomain.GetAssemblies ()
				.SelectMany (a => { try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (t => t != null).ToArray (); } })
				.FirstOrDefault (t => t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && r.Name == name && !r.DoNotGenerateAcw);
			if (type == null)
				throw new InvalidOperationException ("java.lang.NoClassDefFoundError: " + name);
			return ClassFor (type);
		}

		static string JavaName (Type type)
		{
			var r = type.GetCustomAttribute<RegisterAttribute> (false);
			return r != null ? r.Name : "managed/" + type.FullName.Replace ('.', '/').Replace ('+', '_');
		}

		/// <summary>
		/// The Java class of a managed type: a bound type's own class, or for a type that Java must
		/// call, a class made from its Register attributes, whose methods run the connectors' delegates.
		/// </summary>
		public static JavaClass ClassFor (Type type)
		{
			string name = JavaName (type);
			lock (sync)
				if (classes.TryGetValue (name, out var known))
					return known;
			var r = type.GetCustomAttribute<RegisterAttribute> (false);
			if (r != null && r.DoNotGenerateAcw)
				return FindClass (name);
			var super = type.BaseType;
			while (super != null && super.GetCustomAttribute<RegisterAttribute> (false) == null)
				super = super.BaseType;
			var c = new JavaClass { Name = name, Super = super == null ? FindClass ("java/lang/Object") : ClassFor (super) };
			c.Methods ["<init>()V"] = (self, args) => null;
			foreach (var iface in type.GetInterfaces ()) {
				var ir = iface.GetCustomAttribute<RegisterAttribute> (false);
				if (ir == null)
					continue;
				c.Interfaces.Add (FindClass (ir.Name));
				foreach (var m in iface.GetMethods ()) {
					var mr = m.GetCustomAttribute<RegisterAttribute> (false);
					if (mr != null && !string.IsNullOrEmpty (mr.Connector))
						c.Methods [mr.Name + mr.Signature] = Native (mr.Connector);
				}
			}
			lock (sync)
				classes [name] = c;
			return c;
		}

		/// <summary>
		/// A native method bound through a connector "GetXHandler:Type, Assembly": the handler getter
		/// gives the delegate, which is called with (env, this, arguments) as JNI handles and values.
		/// </summary>
		static JavaMethodBody Native (string connector)
		{
			int colon = connector.IndexOf (':');
			var declaring = Type.GetType (connector.Substring (colon + 1).Replace ('/', '+'), true);
			var getter = declaring.GetMethod (connector.Substring (0, colon), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			Delegate handler = null;
			return (self, args) => {
				handler = handler ?? (Delegate) Invoke (getter, null, new object [0]);
				var invoke = handler.GetType ().GetMethod ("Invoke");
				var ps = invoke.GetParameters ();
				var frame = new List<IntPtr> ();
				var call = new object [ps.Length];
				call [0] = IntPtr.Zero;
				call [1] = NewRef (self, false);
				frame.Add ((IntPtr) call [1]);
				for (int i = 0; i < args.Length; i++) {
					if (ps [i + 2].ParameterType == typeof (IntPtr)) {
						call [i + 2] = NewRef (args [i], false);
						frame.Add ((IntPtr) call [i + 2]);
					} else
						call [i + 2] = args [i];
				}
				try {
					var ret = Invoke (invoke, handler, call);
					if (invoke.ReturnType != typeof (IntPtr))
						return ret;
					var value = Target ((IntPtr) ret);
					Delete ((IntPtr) ret);
					return value;
				} finally {
					foreach (var h in frame)
						Delete (h);
				}
			};
		}

		static object Invoke (MethodInfo m, object target, object[] args)
		{
			try {
				return m.Invoke (target, args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		/// <summary>Makes a Java object of the named class, with the given fields, as a local reference.</summary>
		public static IntPtr New (string className, IDictionary<string, object> fields = null)
		{
			var o = new JavaObject (FindClass (className));
			if (fields != null)
				foreach (var f in fields)
					o.Fields [f.Key] = FromHost (f.Value);
			return NewRef (o, false);
		}

		/// <summary>Host values: a handle stands for its Java object, an array for a Java array.</summary>
		static object FromHost (object value)
		{
			if (value is IntPtr h)
				return Target (h);
			if (value is IJavaObject j)
				return Target (j.Handle);
			if (value is Array a)
				return a.Cast<object> ().Select (FromHost).ToArray ();
			return value;
		}

		/// <summary>The Java side calls a method on an object, as a Java caller would.</summary>
		public static object Call (IntPtr obj, string name, string signature, params object[] args)
		{
			var self = (JavaObject) Target (obj);
			return Run (self.Class, self, name + signature, args.Select (FromHost).ToArray ());
		}

		internal static object Run (JavaClass cls, JavaObject self, string key, object[] args)
		{
			var body = cls.Find (key);
			if (body == null)
				throw new InvalidOperationException ("java.lang.AbstractMethodError: " + cls.Name + "." + key);
			return body (self, args);
		}

		/// <summary>The Java object, class, string or array that a handle refers to; null for a zero handle.</summary>
		public static object Target (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (sync)
				if (refs.TryGetValue (handle, out var r))
					return r.Target;
			throw new ArgumentException (string.Format ("JNI reference 0x{0:x} is not valid; it was released or never made.", handle.ToInt64 ()));
		}

		internal static IntPtr NewRef (object target, bool global)
		{
			if (target == null)
				return IntPtr.Zero;
			lock (sync) {
				var h = new IntPtr (next_handle += 8);
				refs [h] = new Ref { Target = target, Global = global };
				return h;
			}
		}

		internal static void Delete (IntPtr handle, bool global = false)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (sync) {
				if (!refs.TryGetValue (handle, out var r) || r.Global != global)
					throw new ArgumentException (string.Format ("JNI {0} reference 0x{1:x} is not valid; it was released or never made.", global ? "global" : "local", handle.ToInt64 ()));
				refs.Remove (handle);
			}
		}

		/// <summary>Global references still held; each NewGlobalRef adds one, each DeleteGlobalRef takes it away.</summary>
		public static int GlobalRefCount {
			get { lock (sync) return refs.Values.Count (r => r.Global); }
		}

		internal static IntPtr MemberId (JavaClass cls, string name, string signature)
		{
			if (!cls.Declares (name + signature) && !cls.StaticFields.ContainsKey (name))
				throw new InvalidOperationException ("java.lang.NoSuchMethodError: " + cls.Name + "." + name + signature);
			lock (sync) {
				members.Add (name + signature);
				return new IntPtr (members.Count);
			}
		}

		internal static string MemberKey (IntPtr id)
		{
			lock (sync)
				return members [(int) id - 1];
		}
	}
}
