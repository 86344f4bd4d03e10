/*
 * Stand-in for the Android runtime's C# surface (Android.Runtime, Java.Lang.Object and
 * Java.Interop.EventHelper), with only the members that the bindings call. JNIEnv does its work
 * over the managed table of JavaHost instead of a Java VM.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Android.Runtime;
using Stubs;

namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	/// <summary>
	/// Holds only an int or a reference at offset 0. The runtime's JValue also has boolean, byte,
	/// char, short, long, float and double members, so a long, float or double argument has no
	/// place here.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (int value) : this ()
		{
			i = value;
		}

		public JValue (IntPtr value) : this ()
		{
			l = value;
		}

		public JValue (IJavaObject value) : this ()
		{
			l = value == null ? IntPtr.Zero : value.Handle;
		}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged. The runtime wraps it so that a .NET exception thrown in
		/// a handler is raised to the Java caller; no such wrapping happens here.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public static unsafe class JNIEnv {
		public static IntPtr FindClass (string classname)
		{
			return JavaHost.NewRef (JavaHost.FindClass (classname), true);
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		/// <summary>
		/// A method the class does not declare throws InvalidOperationException naming
		/// java.lang.NoSuchMethodError. The runtime raises Java.Lang.NoSuchMethodError itself.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return JavaHost.MemberId ((JavaClass) JavaHost.Target (kls), name, signature);
		}

		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string signature)
		{
			return GetMethodID (jclass, name, signature);
		}

		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string signature)
		{
			// The signature argument is ignored: a static field is found by name alone, whereas
			// JNI also matches the field's type.
			return JavaHost.MemberId ((JavaClass) JavaHost.Target (jclass), name, "");
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			var cls = (JavaClass) JavaHost.Target (jclass);
			cls.StaticFields.TryGetValue (JavaHost.MemberKey (jfieldID), out var value);
			return JavaHost.NewRef (value, false);
		}

		/// <summary>Reads the JValue arguments as the method's JNI signature lays them out.</summary>
		static object[] Arguments (string key, JValue* args)
		{
			var list = new List<object> ();
			for (int i = key.IndexOf ('(') + 1; key [i] != ')'; i++) {
				int start = i;
				while (key [i] == '[')
					i++;
				if (key [i] == 'L')
					i = key.IndexOf (';', i);
				var arg = args [list.Count];
				list.Add (key [start] == 'L' || key [start] == '[' ? JavaHost.Target (arg.l) : key [start] == 'Z' ? (object) (arg.i != 0) : arg.i);
			}
			return list.ToArray ();
		}

		static object Call (IntPtr instance, IntPtr methodID, JValue* args)
		{
			var key = JavaHost.MemberKey (methodID);
			var self = (JavaObject) JavaHost.Target (instance);
			return JavaHost.Run (self.Class, self, key, Arguments (key, args));
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallObjectMethod (jobject, jmethod, null);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return JavaHost.NewRef (Call (jobject, jmethod, parms), false);
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod)
		{
			return (int) Call (jobject, jmethod, null);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			Call (jobject, jmethod, parms);
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod)
		{
			var cls = (JavaClass) JavaHost.Target (jclass);
			return JavaHost.NewRef (JavaHost.Run (cls, null, JavaHost.MemberKey (jmethod), new object [0]), false);
		}

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (handle);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string) JavaHost.Target (value);
			Release (value, transfer);
			return s;
		}

		public static IntPtr NewString (string text)
		{
			return JavaHost.NewRef (text, false);
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var items = (object[]) JavaHost.Target (array_ptr);
			Release (array_ptr, transfer);
			if (items == null)
				return null;
			var result = Array.CreateInstance (element_type, items.Length);
			for (int i = 0; i < items.Length; i++)
				result.SetValue (element_type == typeof (string) ? items [i]
						: Java.Lang.Object.GetObject (JavaHost.NewRef (items [i], false), JniHandleOwnership.TransferLocalRef, element_type), i);
			return result;
		}

		static JavaClass ClassOf (object target)
		{
			return target is string ? JavaHost.FindClass ("java/lang/String") : target is JavaObject o ? o.Class : JavaHost.FindClass ("java/lang/Object");
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return JavaHost.NewRef (ClassOf (JavaHost.Target (jobject)), false);
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return ClassOf (JavaHost.Target (obj)).IsAssignableTo ((JavaClass) JavaHost.Target (clazz));
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return ClassOf (JavaHost.Target (jobject)).Name.Replace ('/', '.');
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return JavaHost.NewRef (JavaHost.Target (jobject), true);
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			JavaHost.Delete (jobject, true);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			JavaHost.Delete (jobject, false);
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature)
		{
			return JavaHost.NewRef (new JavaObject (JavaHost.ClassFor (type)), false);
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature)
		{
			return JavaHost.NewRef (new JavaObject (JavaHost.FindClass (jniClassName)), false);
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId)
		{
			return JavaHost.NewRef (new JavaObject ((JavaClass) JavaHost.Target (jclass)), false);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature)
		{
			var self = (JavaObject) JavaHost.Target (instance);
			JavaHost.Run (self.Class, self, "<init>" + jniCtorSignature, new object [0]);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId)
		{
			JavaHost.Run ((JavaClass) JavaHost.Target (jclass), (JavaObject) JavaHost.Target (instance), JavaHost.MemberKey (constructorId), new object [0]);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : JavaHost.NewRef (JavaHost.Target (value.Handle), false);
		}
	}
}

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable {
		static readonly Dictionary<object, Object> peers = new Dictionary<object, Object> ();
		IntPtr handle;

		/// <summary>A .NET subclass gets a Java object of its own generated class.</summary>
		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return IntPtr.Zero; }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		/// <summary>Keeps a global reference of its own and becomes the peer of that Java object.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			var target = JavaHost.Target (value);
			handle = JNIEnv.NewGlobalRef (value);
			JNIEnv.Release (value, transfer);
			lock (peers)
				if (!peers.ContainsKey (target))
					peers [target] = this;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>
		/// The existing peer of the Java object, else a new wrapper: the type itself, or for an
		/// interface the invoker that its Register attribute names.
		/// </summary>
		internal static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var target = JavaHost.Target (handle);
			Object peer;
			lock (peers)
				peers.TryGetValue (target, out peer);
			if (peer != null && type.IsInstanceOfType (peer)) {
				JNIEnv.Release (handle, transfer);
				return peer;
			}
			var wrapper = type.IsInterface ? type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> (false).Connector.Replace ('/', '+'), true) : type;
			try {
				return (IJavaObject) Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (peers) {
				var target = JavaHost.Target (handle);
				if (peers.TryGetValue (target, out var peer) && peer == this)
					peers.Remove (target);
			}
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}
}

namespace Java.Interop {

	public static class EventHelper {
		/// <summary>Reuses the live implementor, or makes one and hands it to Java; then adds the handler to it.</summary>
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		/// <summary>Takes the handler away; once the implementor is empty, Java is told to drop it.</summary>
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}
