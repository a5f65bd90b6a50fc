/*
 * Exposes three static Java methods, isLocked, lock and unlock, each taking one string, to managed
 * code through JNI. Each wrapper follows the same steps: convert the string to a Java local
 * reference, put it in a one-slot argument array on the stack, invoke the static method by name
 * and JNI signature through the shared peer-members table, and then release the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Platformtools
{


	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMEntryLock']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/MMEntryLock", DoNotGenerateAcw=true)]
	public sealed class MMEntryLock : global::Java.Lang.Object {

		/// <summary>
		/// Binds this type to its Java class by JNI name; every static call below looks up its
		/// method through this table, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/platformtools/MMEntryLock", typeof (MMEntryLock));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MMEntryLock); }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer decides whether this wrapper takes
		/// ownership of that reference.
		/// </summary>
		internal MMEntryLock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Java result comes back unchanged; these wrappers add no checks or state of their
		/// own.
		/// </summary>
		[global::Android.Runtime.Register ("isLocked", "(Ljava/lang/String;)Z", "")]
		public unsafe static bool IsLocked (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeBooleanMethod ("isLocked.(Ljava/lang/String;)Z", __args);
			} finally {
				// Deleting the local reference in finally frees it even when the Java call throws,
				// so repeated calls do not pile up local references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("lock", "(Ljava/lang/String;)Z", "")]
		public unsafe static bool Lock (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeBooleanMethod ("lock.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("unlock", "(Ljava/lang/String;)V", "")]
		public unsafe static void Unlock (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod ("unlock.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
