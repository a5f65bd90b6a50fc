// Stand-in for the Xamarin.Android runtime's Android.Runtime namespace (Mono.Android), which cannot be had
// here. A JNI handle is a key into one lock-guarded table of Java objects; a Java object is a string, an array
// (a copy), an instance of a Java-side class (Sdk/), or a managed object that is its own Java object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.All, AllowMultiple = false, Inherited = false)]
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
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	// The argument slot of JNIEnv.Call*Method: the same layout as a JniArgumentValue.
	public struct JValue {
		internal readonly JniArgumentValue value;

		public JValue (int value)
		{
			this.value = new JniArgumentValue (value);
		}
	}

	// What StartCreateInstance makes for a class of managed code only, until SetHandle puts the managed object in its place.
	sealed class JniPlaceholder {
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNIEnv {
		static readonly Dictionary<IntPtr, object> objects = new ();
		static readonly ConditionalWeakTable<object, Java.Lang.Object> peers = new ();
		static long last;

		internal static IntPtr Add (object java)
		{
			if (java == null)
				return IntPtr.Zero;
			lock (objects) {
				var handle = (IntPtr) (++last);
				objects [handle] = java;
				return handle;
			}
		}

		internal static object Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (objects)
				return objects.TryGetValue (handle, out var java) ? java : throw new ArgumentException ($"JNI handle {handle} is not live.");
		}

		internal static void Set (IntPtr handle, object java)
		{
			lock (objects)
				objects [handle] = java;
		}

		internal static void SetPeer (object java, Java.Lang.Object peer) => peers.AddOrUpdate (java, peer);

		internal static Java.Lang.Object PeerOf (object java) => peers.TryGetValue (java, out var peer) ? peer : null;

		// The Java object that stands for a managed value.
		internal static object ToJava (object value) => value is IJavaObject o ? Get (o.Handle) : value;

		internal static object ToManaged (object java, Type type) => ToManaged (java, type, IntPtr.Zero, JniHandleOwnership.DoNotTransfer);

		// The recorded peer, the object itself when it is a managed `type`, else a new wrapper (the invoker of
		// an interface or an abstract class) that takes the handle as `transfer` says.
		internal static object ToManaged (object java, Type type, IntPtr handle, JniHandleOwnership transfer)
		{
			object result = java;
			if (java != null && !(java is string) && !type.IsValueType) {
				var peer = PeerOf (java);
				if (type.IsInstanceOfType (peer))
					result = peer;
				else if (!type.IsInstanceOfType (java))
					return handle == IntPtr.Zero ? Wrap (type, Add (java), JniHandleOwnership.TransferLocalRef) : Wrap (type, handle, transfer);
			}
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocalRef (handle);
			return result;
		}

		static object Wrap (Type type, IntPtr handle, JniHandleOwnership transfer)
		{
			string invoker = type.IsInterface ? type.GetCustomAttribute<RegisterAttribute> ()?.Connector?.Replace ('/', '+') : type.IsAbstract ? type.FullName + "Invoker" : null;
			var wrapper = invoker == null ? type : type.Assembly.GetType (invoker, true);
			return Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		public static IntPtr NewString (string value) => Add (value);

		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => (string) Take (handle, transfer);

		static object Take (IntPtr handle, JniHandleOwnership transfer)
		{
			var java = Get (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocalRef (handle);
			return java;
		}

		public static IntPtr NewGlobalRef (IntPtr handle) => Add (Get (handle));

		public static void DeleteLocalRef (IntPtr handle)
		{
			lock (objects)
				objects.Remove (handle);
		}

		public static void DeleteGlobalRef (IntPtr handle) => DeleteLocalRef (handle);

		public static IntPtr NewArray<T> (T [] array)
		{
			if (array == null)
				return IntPtr.Zero;
			return Add (typeof (T).IsValueType || typeof (T) == typeof (string) ? array.Clone () : array.Select (e => ToJava (e)).ToArray ());
		}

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			var java = (Array) Get (src);
			for (int i = 0; i < dest.Length; i++)
				dest [i] = (T) ToManaged (java.GetValue (i), typeof (T));
		}

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			if (!(Take (handle, transfer) is Array java))
				return null;
			var result = Array.CreateInstance (elementType, java.Length);
			Array.Copy (java, result, java.Length);
			return result;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewGlobalRef (value.Handle);

		/// <summary>
		/// Ignores className and signature and allocates no Java object: the new handle holds a
		/// placeholder, where Mono.Android's JNIEnv allocates an instance of the named Java class.
		/// </summary>
		public static IntPtr StartCreateInstance (string className, string signature) => Add (new JniPlaceholder ());

		/// <summary>
		/// An empty body here, while Mono.Android's runs the Java constructor of that signature on
		/// the object that StartCreateInstance allocated.
		/// </summary>
		public static void FinishCreateInstance (IntPtr handle, string signature)
		{
		}

		public static IntPtr GetObjectClass (IntPtr handle) => NewGlobalRef (JniType.Of (Get (handle)).PeerReference.Handle);

		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => ((JniType) Get (klass)).IsInstance (Get (handle));

		public static string GetClassNameFromInstance (IntPtr handle) => JniType.Of (Get (handle)).Name.Replace ('/', '.');

		sealed record MethodId (string Name, string Signature);

		/// <summary>
		/// Ignores klass and makes a new handle on every call, with no check that the method
		/// exists; Mono.Android's looks the method up on the class and throws NoSuchMethodError
		/// when it is missing.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => Add (new MethodId (name, signature));

		static unsafe object Call (IntPtr handle, IntPtr methodId, JniArgumentValue* args)
		{
			var id = (MethodId) Get (methodId);
			return JniCall.CallOut (Get (handle), id.Name, id.Signature, JniCall.Decode (JniCall.Parse (id.Signature).parameters, args));
		}

		public static unsafe bool CallBooleanMethod (IntPtr handle, IntPtr methodId) => (bool) Call (handle, methodId, null);

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr methodId) => Call (handle, methodId, null);

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr methodId, JValue* args) => Call (handle, methodId, (JniArgumentValue*) args);

		public static unsafe IntPtr CallObjectMethod (IntPtr handle, IntPtr methodId) => Add (Call (handle, methodId, null));
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Gives a delegate of the same type that only invokes the given one, without
		/// Mono.Android's wrapping, which catches a managed exception and hands it on to the Java
		/// side.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => Delegate.CreateDelegate (dlg.GetType (), dlg, "Invoke");
	}

	public static class InputStreamAdapter {
		// The Java side reads the stream itself.
		public static IntPtr ToLocalJniHandle (Stream value) => JNIEnv.Add (value);
	}

	// A java.util.List of the Java side (an ArrayList there); reads and writes go to it.
	public class JavaList<T> : Java.Lang.Object, IList<T> {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		IList List => (IList) JNIEnv.Get (Handle);

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items is JavaList<T> list)
				return JNIEnv.NewGlobalRef (list.Handle);
			return items == null ? IntPtr.Zero : JNIEnv.Add (new ArrayList (items.Select (e => JNIEnv.ToJava (e)).ToArray ()));
		}

		public T this [int index] {
			get => (T) JNIEnv.ToManaged (List [index], typeof (T));
			set => List [index] = JNIEnv.ToJava (value);
		}

		public int Count => List.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => List.Add (JNIEnv.ToJava (item));
		public void Clear () => List.Clear ();
		public bool Contains (T item) => IndexOf (item) >= 0;
		public int IndexOf (T item) => List.IndexOf (JNIEnv.ToJava (item));
		public void Insert (int index, T item) => List.Insert (index, JNIEnv.ToJava (item));
		public void RemoveAt (int index) => List.RemoveAt (index);

		public bool Remove (T item)
		{
			int index = IndexOf (item);
			if (index >= 0)
				RemoveAt (index);
			return index >= 0;
		}

		public void CopyTo (T [] array, int index)
		{
			foreach (var e in this)
				array [index++] = e;
		}

		public IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	// A java.util.Map of the Java side (an IDictionary there); reads and writes go to it.
	public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V> {
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		IDictionary Map => (IDictionary) JNIEnv.Get (Handle);

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaDictionary<K, V> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items)
		{
			if (items is JavaDictionary<K, V> map)
				return JNIEnv.NewGlobalRef (map.Handle);
			if (items == null)
				return IntPtr.Zero;
			var copy = new Hashtable ();
			foreach (var e in items)
				copy [JNIEnv.ToJava (e.Key)] = JNIEnv.ToJava (e.Value);
			return JNIEnv.Add (copy);
		}

		public V this [K key] {
			get => TryGetValue (key, out var value) ? value : throw new KeyNotFoundException (Convert.ToString (key));
			set => Map [JNIEnv.ToJava (key)] = JNIEnv.ToJava (value);
		}

		public ICollection<K> Keys => this.Select (e => e.Key).ToList ();
		public ICollection<V> Values => this.Select (e => e.Value).ToList ();
		public int Count => Map.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => Map.Add (JNIEnv.ToJava (key), JNIEnv.ToJava (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => Map.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var value) && Equals (value, item.Value);
		public bool ContainsKey (K key) => Map.Contains (JNIEnv.ToJava (key));
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);

		public bool Remove (K key)
		{
			bool had = ContainsKey (key);
			Map.Remove (JNIEnv.ToJava (key));
			return had;
		}

		public bool TryGetValue (K key, out V value)
		{
			var java = JNIEnv.ToJava (key);
			bool had = Map.Contains (java);
			value = had ? (V) JNIEnv.ToManaged (Map [java], typeof (V)) : default;
			return had;
		}

		public void CopyTo (KeyValuePair<K, V> [] array, int index)
		{
			foreach (var e in this)
				array [index++] = e;
		}

		public IEnumerator<KeyValuePair<K, V>> GetEnumerator ()
		{
			foreach (DictionaryEntry e in Map)
				yield return new KeyValuePair<K, V> ((K) JNIEnv.ToManaged (e.Key, typeof (K)), (V) JNIEnv.ToManaged (e.Value, typeof (V)));
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
