// Stand-in for Java.Interop (part of the Xamarin.Android runtime), which cannot be had here: Java classes,
// calls into the Java side by JNI name and signature, and calls out of Java into the binding's n_* methods.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	// One JNI argument slot: a jvalue union.
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (char value) : this () { c = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
	}

	// A Java class: the Java-side type of its JNI name ('/' -> '.', '$' -> '+') in this assembly, or a name alone.
	public sealed class JniType {
		static readonly Dictionary<string, JniType> types = new ();

		JniType (string name)
		{
			Name = name;
			Type = typeof (JniType).Assembly.GetType (name.Replace ('/', '.').Replace ('$', '+'));
			PeerReference = new JniObjectReference (JNIEnv.Add (this));
		}

		public JniObjectReference PeerReference { get; }
		internal string Name { get; }
		internal Type Type { get; }

		internal static JniType Of (string name)
		{
			lock (types)
				return types.TryGetValue (name, out var type) ? type : types [name] = new JniType (name);
		}

		// The class of a Java object: a managed object's is the nearest JNI name registered on its type.
		internal static JniType Of (object java) => Of (java is Java.Lang.Object ? Registered (java.GetType ()).FirstOrDefault (n => n != null) ?? "java/lang/Object" : java.GetType ().FullName.Replace ('.', '/').Replace ('+', '$'));

		static IEnumerable<string> Registered (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				yield return t.GetCustomAttribute<RegisterAttribute> ()?.Name;
			foreach (var i in type.GetInterfaces ())
				yield return i.GetCustomAttribute<RegisterAttribute> ()?.Name;
		}

		internal bool IsInstance (object java) => Type != null && Type.IsInstanceOfType (java) || java is Java.Lang.Object && Registered (java.GetType ()).Contains (Name);
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = JniType.Of (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			StaticMethods = new JniStaticMethods (JniPeerType);
			InstanceMethods = new JniInstanceMethods (JniPeerType);
			StaticFields = new JniStaticFields (JniPeerType);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticFields StaticFields { get; }

		public sealed unsafe class JniStaticMethods {
			readonly JniType type;

			internal JniStaticMethods (JniType type)
			{
				this.type = type;
			}

			public bool InvokeBooleanMethod (string id, JniArgumentValue* args) => (bool) JniCall.Invoke (type, null, id, 'Z', args);
			public int InvokeInt32Method (string id, JniArgumentValue* args) => (int) JniCall.Invoke (type, null, id, 'I', args);
			public long InvokeInt64Method (string id, JniArgumentValue* args) => (long) JniCall.Invoke (type, null, id, 'J', args);
			public JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* args) => new (JNIEnv.Add (JniCall.Invoke (type, null, id, 'L', args)));
			public void InvokeVoidMethod (string id, JniArgumentValue* args) => JniCall.Invoke (type, null, id, 'V', args);
		}

		public sealed unsafe class JniInstanceMethods {
			readonly JniType type;

			internal JniInstanceMethods (JniType type)
			{
				this.type = type;
			}

			// The Java-side instance of the class; for an abstract class or one of managed code only there is
			// none, and SetHandle puts the managed object in the placeholder's place.
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* args)
			{
				if (type.Type == null || type.Type.IsAbstract)
					return new (JNIEnv.StartCreateInstance (type.Name, constructorSignature));
				var a = JniCall.Decode (JniCall.Parse (constructorSignature).parameters, args);
				return new (JNIEnv.Add (Activator.CreateInstance (type.Type, a)));
			}

			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* args)
			{
			}

			public int InvokeVirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => (int) JniCall.Invoke (type, self, id, 'I', args);
			public JniObjectReference InvokeVirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => new (JNIEnv.Add (JniCall.Invoke (type, self, id, 'L', args)));
			public void InvokeVirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => JniCall.Invoke (type, self, id, 'V', args);

			// An abstract method runs wherever the object implements it: a managed override or the Java side.
			public JniObjectReference InvokeAbstractObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args)
			{
				var (name, sig, a) = JniCall.Split (id, 'L', args);
				return new (JNIEnv.Add (JniCall.CallOut (JNIEnv.Get (self.PeerReference.Handle), name, sig, a)));
			}
		}

		public sealed class JniStaticFields {
			readonly JniType type;

			internal JniStaticFields (JniType type)
			{
				this.type = type;
			}

			public long GetInt64Value (string id) => (long) Field (id, 'J').GetValue (null);
			public void SetValue (string id, long value) => Field (id, 'J').SetValue (null, value);

			FieldInfo Field (string id, char kind)
			{
				int dot = id.LastIndexOf ('.');
				var field = type.Type?.GetField (id [..dot], BindingFlags.Public | BindingFlags.Static);
				if (field == null || id [(dot + 1)..] != kind.ToString () || !JniCall.Fits (field.FieldType, kind.ToString ()))
					throw new MissingFieldException (type.Name, id);
				return field;
			}
		}
	}

	static unsafe class JniCall {
		static readonly Dictionary<char, Type> primitives = new () {
			['Z'] = typeof (bool), ['B'] = typeof (byte), ['C'] = typeof (char), ['S'] = typeof (short), ['I'] = typeof (int),
			['J'] = typeof (long), ['F'] = typeof (float), ['D'] = typeof (double), ['V'] = typeof (void),
		};

		// "(Ljava/lang/String;I)Z" -> ["Ljava/lang/String;", "I"] and "Z".
		internal static (string [] parameters, string ret) Parse (string sig)
		{
			var parameters = new List<string> ();
			int i = 1;
			while (sig [i] != ')') {
				int start = i;
				while (sig [i] == '[')
					i++;
				i = sig [i] == 'L' ? sig.IndexOf (';', i) + 1 : i + 1;
				parameters.Add (sig [start..i]);
			}
			return (parameters.ToArray (), sig [(i + 1)..]);
		}

		internal static object [] Decode (string [] parameters, JniArgumentValue* args)
		{
			var values = new object [parameters.Length];
			for (int k = 0; k < parameters.Length; k++)
				values [k] = parameters [k] [0] switch {
					'Z' => args [k].z,
					'C' => args [k].c,
					'I' => args [k].i,
					'J' => args [k].j,
					'F' => args [k].f,
					'D' => args [k].d,
					'L' or '[' => JNIEnv.Get (args [k].l),
					_ => throw new NotSupportedException ("JNI type " + parameters [k]),
				};
			return values;
		}

		// Whether a Java-side type can stand for a JNI type.
		internal static bool Fits (Type type, string jni) => jni [0] switch {
			'[' => type.IsArray && Fits (type.GetElementType (), jni [1..]),
			'L' => jni == "Ljava/lang/String;" ? type == typeof (string) : !type.IsValueType && type != typeof (string),
			_ => type == primitives [jni [0]],
		};

		// "name.(sig)": the name, the signature and the decoded arguments, once the asked kind fits the return type.
		internal static (string name, string sig, object [] args) Split (string id, char kind, JniArgumentValue* args)
		{
			int dot = id.IndexOf (".(");
			string name = id [..dot], sig = id [(dot + 1)..];
			var (parameters, ret) = Parse (sig);
			if (ret [0] != kind && !(kind == 'L' && ret [0] == '['))
				throw new InvalidOperationException ($"{id} is not a method of the kind {kind}.");
			return (name, sig, Decode (parameters, args));
		}

		// A call into the Java side: the static method of the class, or the method of the object's Java-side instance.
		internal static object Invoke (JniType type, IJavaPeerable self, string id, char kind, JniArgumentValue* args)
		{
			var (name, sig, a) = Split (id, kind, args);
			if (type.Type == null)
				throw new TypeLoadException ("The Java side has no class " + type.Name);
			var target = self == null ? null : JNIEnv.Get (self.PeerReference.Handle);
			return Call (Find (target?.GetType () ?? type.Type, name, sig, self == null, a), target, a);
		}

		static MethodInfo Find (Type type, string name, string sig, bool isStatic, object [] args)
		{
			var (parameters, ret) = Parse (sig);
			return type.GetMethods (BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance)).FirstOrDefault (m => m.Name == name && Fits (m.ReturnType, ret)
					&& m.GetParameters () is var p && p.Length == parameters.Length
					&& p.Select ((q, k) => Fits (q.ParameterType, parameters [k]) && (args [k] == null || q.ParameterType.IsInstanceOfType (args [k]))).All (fits => fits))
				?? throw new MissingMethodException (type.FullName, name + sig);
		}

		static object Call (MethodBase method, object target, object [] args)
		{
			try {
				return method.Invoke (target, args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		// Java calling a method of one of its objects: when the managed peer implements the interface method
		// or overrides the registered member, the binding's n_* method that its connector hands out runs with
		// (IntPtr.Zero, handle, args...); else the Java-side method runs.
		internal static object CallOut (object target, string name, string sig, params object [] args)
		{
			var peer = target as Java.Lang.Object ?? JNIEnv.PeerOf (target);
			var member = peer == null ? null : Managed (peer.GetType (), name, sig);
			if (member == null)
				return Call (Find (target.GetType (), name, sig, false, args), target, args);
			var (parameters, ret) = Parse (sig);
			var refs = new List<IntPtr> { JNIEnv.Add (target) };
			var a = new object [args.Length + 2];
			a [0] = IntPtr.Zero;
			a [1] = refs [0];
			for (int k = 0; k < args.Length; k++) {
				if (parameters [k] [0] is 'L' or '[')
					refs.Add (JNIEnv.Add (args [k]));
				a [k + 2] = parameters [k] [0] is 'L' or '[' ? refs [^1] : args [k];
			}
			try {
				var handler = Connector (member);
				var result = Call (handler.GetType ().GetMethod ("Invoke"), handler, a);
				if (!(ret [0] is 'L' or '['))
					return result;
				var java = JNIEnv.Get ((IntPtr) result);
				JNIEnv.DeleteLocalRef ((IntPtr) result);
				return java;
			} finally {
				refs.ForEach (JNIEnv.DeleteLocalRef);
			}
		}

		// The registered method that a managed type implements or overrides. A binding's own wrapper of a Java
		// object (DoNotGenerateAcw) implements nothing in managed code.
		static MethodInfo Managed (Type type, string name, string sig)
		{
			bool Registered (MethodInfo m) => m.GetCustomAttribute<RegisterAttribute> () is { } r && r.Name == name && r.Signature == sig;
			bool Wrapper (Type t) => t.GetCustomAttribute<RegisterAttribute> ()?.DoNotGenerateAcw == true;
			if (Wrapper (type))
				return null;
			return type.GetInterfaces ().SelectMany (i => i.GetMethods ()).FirstOrDefault (Registered)
				?? type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.Where (m => !Wrapper (m.DeclaringType) && m.GetBaseDefinition ().DeclaringType != m.DeclaringType)
					.Select (m => m.GetBaseDefinition ()).FirstOrDefault (Registered);
		}

		// "GetXHandler" on the member's declaring type, or "GetXHandler:Type/Nested, Assembly".
		static Delegate Connector (MethodInfo member)
		{
			var connector = member.GetCustomAttribute<RegisterAttribute> ().Connector.Split (':');
			var type = connector.Length > 1 ? Type.GetType (connector [1].Replace ('/', '+'), true) : member.DeclaringType;
			return (Delegate) type.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
		}
	}

	public static class EventHelper {
		// Makes the implementor once and hands it to the add-listener method; then adds the handler to it.
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl)) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		// Removes the handler; once the last one is gone, hands the implementor to the remove-listener method.
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl))
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				impl.Dispose ();
				implementor = null;
			}
		}
	}
}
