// Stand-ins for Mono.Android's java.lang, java.util and org.w3c.dom bindings, which cannot be had here.
// Java.Lang.Object is the runtime's peer class; the others are their own Java objects.
using System;
using System.Collections.Specialized;
using System.Xml;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers members = new JniPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		// An object of managed code only: it is its own Java object.
		public Object ()
		{
			handle = JNIEnv.Add (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => members;
		protected virtual IntPtr ThresholdClass => members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Object);

		// Records this object as the managed peer of the handle's Java object, or, for a placeholder, puts it there.
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			var java = JNIEnv.Get (value);
			if (java is JniPlaceholder)
				JNIEnv.Set (value, this);
			else if (java != this)
				JNIEnv.SetPeer (java, this);
			handle = transfer == JniHandleOwnership.DoNotTransfer ? JNIEnv.NewGlobalRef (value) : value;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> handle == IntPtr.Zero ? null : (T) JNIEnv.ToManaged (JNIEnv.Get (handle), typeof (T), handle, transfer);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Runnable")]
	public interface IRunnable : IJavaObject {
		void Run ();
	}

	public sealed class Boolean : Object {
		readonly bool value;

		public Boolean (bool value)
		{
			this.value = value;
		}

		public bool BooleanValue () => value;
		public override string ToString () => value ? "true" : "false";
	}

	public sealed class Integer : Object {
		readonly int value;

		public Integer (int value)
		{
			this.value = value;
		}

		public int IntValue () => value;
		public override string ToString () => value.ToString ();
	}

	public sealed class Long : Object {
		readonly long value;

		public Long (long value)
		{
			this.value = value;
		}

		public long LongValue () => value;
		public override string ToString () => value.ToString ();
	}
}

namespace Java.Util {

	// Entries in the order in which their keys were first put.
	public class LinkedHashMap : Java.Lang.Object {
		internal OrderedDictionary Entries { get; } = new ();

		public object Put (object key, object value)
		{
			var old = Entries [key];
			Entries [key] = value;
			return old;
		}
	}
}

namespace Org.W3c.Dom {

	public interface IElement : IJavaObject {
		string TagName { get; }
		string TextContent { get; }
		string GetAttribute (string name);
	}

	// A DOM element over System.Xml.
	sealed class Element : Java.Lang.Object, IElement {
		readonly XmlElement element;

		internal Element (XmlElement element)
		{
			this.element = element;
		}

		public string TagName => element.Name;
		public string TextContent => element.InnerText;
		public string GetAttribute (string name) => element.GetAttribute (name);
	}
}
