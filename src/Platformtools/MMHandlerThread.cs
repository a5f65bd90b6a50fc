/*
 * Wraps a Java handler-thread class so managed code can post Runnable and IWaitWorkThread work to
 * it, read its Looper and worker Handler, and use its static main-thread helpers. Calls from C# go
 * through the static _members table, which looks up each Java member by name and JNI signature.
 * Calls in the other direction use the n_ methods: the Get...Handler methods named in each
 * Register attribute supply them, and each one finds the managed object behind the Java reference
 * and calls the matching virtual member, so a C# subclass override runs when Java calls that
 * method. The two nested invoker classes do the reverse, letting managed code call callback
 * objects implemented in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Platformtools
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/MMHandlerThread", DoNotGenerateAcw=true)]
	public class MMHandlerThread : global::Java.Lang.Object {

		/// <summary>
		/// Callback type passed to PostAtFrontOfWorker and Reset; the third Register argument names
		/// the invoker class used when a Java-side implementation must be seen as this interface.
		/// </summary>
		[Register ("com/tencent/mm/sdk/platformtools/MMHandlerThread$IWaitWorkThread", "", "Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread/IWaitWorkThreadInvoker")]
		public interface IWaitWorkThread : IJavaObject, IJavaPeerable
		{

			/// <summary>
			/// The handler string names the static method and assembly that supply the delegate
			/// Java calls for doInBackground on a managed implementation.
			/// </summary>
			[Register ("doInBackground", "()Z", "GetDoInBackgroundHandler:Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread/IWaitWorkThreadInvoker, Shared.Droid")]
			bool DoInBackground ();

			[Register ("onPostExecute", "()Z", "GetOnPostExecuteHandler:Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread/IWaitWorkThreadInvoker, Shared.Droid")]
			bool OnPostExecute ();

		}

		/// <summary>
		/// Wraps a Java object that implements IWaitWorkThread so managed code can call it through
		/// the interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/MMHandlerThread$IWaitWorkThread", DoNotGenerateAcw=true)]
		internal class IWaitWorkThreadInvoker : global::Java.Lang.Object, IWaitWorkThread {

			/// <summary>
			/// Keyed to the interface's Java name; java_class_ref from this table is what Validate
			/// checks instances against.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/platformtools/MMHandlerThread$IWaitWorkThread", typeof (IWaitWorkThreadInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike java_class_ref, this returns the concrete Java class of the wrapped object,
			/// captured in the constructor.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class, owned by this invoker and
			/// freed in Dispose; the method IDs below are looked up on it.
			/// </summary>
			IntPtr class_ref;

			public static MMHandlerThread.IWaitWorkThread GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<MMHandlerThread.IWaitWorkThread> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose Java object does not implement the interface, throwing
			/// InvalidCastException with both class names before the base constructor ever stores
			/// the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.tencent.mm.sdk.platformtools.MMHandlerThread.IWaitWorkThread"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing after the delete makes a second Dispose skip DeleteGlobalRef instead of
				// freeing the same reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base-constructor call, so a mismatched handle never becomes
			/// a wrapper.
			/// </summary>
			public IWaitWorkThreadInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; it is promoted to a global one so it
				// outlives the current JNI frame, and the local copy is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_doInBackground;
#pragma warning disable 0169
			static Delegate GetDoInBackgroundHandler ()
			{
				if (cb_doInBackground == null)
					cb_doInBackground = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_DoInBackground);
				return cb_doInBackground;
			}
#pragma warning restore 0169

			/// <summary>
			/// Entry point when Java calls doInBackground on an object backed by a managed
			/// implementation: it maps the Java reference back to that object without taking
			/// ownership and forwards the call.
			/// </summary>
			static bool n_DoInBackground (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DoInBackground ();
			}

			/// <summary>
			/// Method ID cached per invoker after the first lookup; zero means it has not been
			/// resolved yet.
			/// </summary>
			IntPtr id_doInBackground;
			/// <summary>
			/// Resolves the method ID on first use, then calls doInBackground on the wrapped Java
			/// object and returns its boolean unchanged.
			/// </summary>
			public unsafe bool DoInBackground ()
			{
				if (id_doInBackground == IntPtr.Zero)
					id_doInBackground = JNIEnv.GetMethodID (class_ref, "doInBackground", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_doInBackground);
			}

			/// <summary>
			/// Same lazily built, shared delegate pattern as cb_doInBackground, for onPostExecute.
			/// </summary>
			static Delegate cb_onPostExecute;
#pragma warning disable 0169
			static Delegate GetOnPostExecuteHandler ()
			{
				if (cb_onPostExecute == null)
					cb_onPostExecute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnPostExecute);
				return cb_onPostExecute;
			}
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed entry for onPostExecute, mapping the receiver without taking
			/// ownership.
			/// </summary>
			static bool n_OnPostExecute (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.OnPostExecute ();
			}

			IntPtr id_onPostExecute;
			/// <summary>
			/// Same lazy method-ID lookup and call as DoInBackground, for onPostExecute.
			/// </summary>
			public unsafe bool OnPostExecute ()
			{
				if (id_onPostExecute == IntPtr.Zero)
					id_onPostExecute = JNIEnv.GetMethodID (class_ref, "onPostExecute", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_onPostExecute);
			}

		}

		[Register ("com/tencent/mm/sdk/platformtools/MMHandlerThread$ResetCallback", "", "Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread/IResetCallbackInvoker")]
		public interface IResetCallback : IJavaObject, IJavaPeerable
		{

			[Register ("callback", "()V", "GetCallbackHandler:Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread/IResetCallbackInvoker, Shared.Droid")]
			void Callback ();

		}

		/// <summary>
		/// Same wrapper pattern as IWaitWorkThreadInvoker, for the single void method callback.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/MMHandlerThread$ResetCallback", DoNotGenerateAcw=true)]
		internal class IResetCallbackInvoker : global::Java.Lang.Object, IResetCallback {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/platformtools/MMHandlerThread$ResetCallback", typeof (IResetCallbackInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static MMHandlerThread.IResetCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<MMHandlerThread.IResetCallback> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException when the Java object is not a ResetCallback, before any
			/// wrapper state is set.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.tencent.mm.sdk.platformtools.MMHandlerThread.ResetCallback"));
				return handle;
			}

			/// <summary>
			/// Frees the class reference once; zeroing it keeps a repeated Dispose from deleting it
			/// again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first; the class reference taken here is released in Dispose.
			/// </summary>
			public IResetCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_callback;
#pragma warning disable 0169
			static Delegate GetCallbackHandler ()
			{
				if (cb_callback == null)
					cb_callback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Callback);
				return cb_callback;
			}
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed entry for callback; nothing is returned because the Java signature
			/// is ()V.
			/// </summary>
			static void n_Callback (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IResetCallback __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IResetCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Callback ();
			}

			IntPtr id_callback;
			/// <summary>
			/// Resolves the callback method ID on first use, then calls it on the wrapped object.
			/// </summary>
			public unsafe void Callback ()
			{
				if (id_callback == IntPtr.Zero)
					id_callback = JNIEnv.GetMethodID (class_ref, "callback", "()V");
				JNIEnv.CallVoidMethod (Handle, id_callback);
			}

		}

		/// <summary>
		/// Peer-member table for the outer class; every static and instance member below finds its
		/// Java field or method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/platformtools/MMHandlerThread", typeof (MMHandlerThread));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/field[@name='mainThreadID']"
		[Register ("mainThreadID")]
		public static long MainThreadID {
			get {
				// The field key is the name plus a JNI type code, J meaning a Java long, so reads
				// and writes reach the static field directly rather than through a Java method.
				const string __id = "mainThreadID.J";
				return _members.StaticFields.GetInt64Value (__id);
			}
			set {
				const string __id = "mainThreadID.J";
				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// JNI class handle for this type, returned as ThresholdClass.
		/// </summary>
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
			get { return typeof (MMHandlerThread); }
		}

		/// <summary>
		/// Used when wrapping an existing Java instance instead of creating a new one.
		/// </summary>
		protected MMHandlerThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/constructor[@name='MMHandlerThread' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe  MMHandlerThread () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this peer, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance produces the Java object for the runtime type from GetType,
				// so a subclass gets its own Java type; SetHandle binds it to this peer and takes
				// over the local reference; FinishCreateInstance completes construction with the
				// ()V constructor. The handle is set between the two steps so this peer exists
				// before construction finishes.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public static unsafe bool IsMainThread {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='isMainThread' and count(parameter)=0]"
			[Register ("isMainThread", "()Z", "")]
			get {
				try {
					// Static call with no arguments, so null stands for the argument array.
					return _members.StaticMethods.InvokeBooleanMethod ("isMainThread.()Z", null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cached once for all instances; it lets Java's getLooper reach an override of
		/// Looper in a managed subclass.
		/// </summary>
		static Delegate cb_getLooper;
#pragma warning disable 0169
		static Delegate GetGetLooperHandler ()
		{
			if (cb_getLooper == null)
				cb_getLooper = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLooper);
			return cb_getLooper;
		}

		/// <summary>
		/// Maps the Java receiver to its managed peer, reads Looper, and hands Java a new local
		/// reference to the result.
		/// </summary>
		static IntPtr n_GetLooper (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Looper);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.OS.Looper Looper {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='getLooper' and count(parameter)=0]"
			[Register ("getLooper", "()Landroid/os/Looper;", "GetGetLooperHandler")]
			get {
				try {
					// TransferLocalRef lets the returned wrapper take over the local reference
					// produced by the call, so nothing is left to delete here.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Looper> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLooper.()Landroid/os/Looper;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same cached-delegate pattern as cb_getLooper, for getWorkerHandler.
		/// </summary>
		static Delegate cb_getWorkerHandler;
#pragma warning disable 0169
		static Delegate GetGetWorkerHandlerHandler ()
		{
			if (cb_getWorkerHandler == null)
				cb_getWorkerHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWorkerHandler);
			return cb_getWorkerHandler;
		}

		static IntPtr n_GetWorkerHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result to Java as a new local reference, as n_GetLooper does.
			return JNIEnv.ToLocalJniHandle (__this.WorkerHandler);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.OS.Handler WorkerHandler {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='getWorkerHandler' and count(parameter)=0]"
			[Register ("getWorkerHandler", "()Landroid/os/Handler;", "GetGetWorkerHandlerHandler")]
			get {
				try {
					// The wrapper takes ownership of the returned local reference, as in Looper.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getWorkerHandler.()Landroid/os/Handler;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of postAtFrontOfWorker.
		/// </summary>
		static Delegate cb_postAtFrontOfWorker_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_;
#pragma warning disable 0169
		static Delegate GetPostAtFrontOfWorker_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_Handler ()
		{
			if (cb_postAtFrontOfWorker_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_ == null)
				cb_postAtFrontOfWorker_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PostAtFrontOfWorker_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_);
			return cb_postAtFrontOfWorker_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_;
		}

		/// <summary>
		/// Both the receiver and the IWaitWorkThread argument are mapped back to managed objects
		/// without taking ownership, since Java still holds those references during the call; the
		/// int result goes back unchanged.
		/// </summary>
		static int n_PostAtFrontOfWorker_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.PostAtFrontOfWorker (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='postAtFrontOfWorker' and count(parameter)=1 and parameter[1][@type='com.tencent.mm.sdk.platformtools.MMHandlerThread.IWaitWorkThread']]"
		[Register ("postAtFrontOfWorker", "(Lcom/tencent/mm/sdk/platformtools/MMHandlerThread$IWaitWorkThread;)I", "GetPostAtFrontOfWorker_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_Handler")]
		public virtual unsafe int PostAtFrontOfWorker (global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent to Java as a null reference; otherwise the cast requires
				// the implementation to derive from Java.Lang.Object so it has a handle, and
				// throws InvalidCastException if it does not.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("postAtFrontOfWorker.(Lcom/tencent/mm/sdk/platformtools/MMHandlerThread$IWaitWorkThread;)I", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its managed peer and handle
				// cannot be collected while Java is still using them.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='postToMainThread' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("postToMainThread", "(Ljava/lang/Runnable;)V", "")]
		public static unsafe void PostToMainThread (global::Java.Lang.IRunnable p0)
		{
			// Static and void, so unlike the worker methods there is no override path and no
			// result.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("postToMainThread.(Ljava/lang/Runnable;)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='postToMainThreadDelayed' and count(parameter)=2 and parameter[1][@type='java.lang.Runnable'] and parameter[2][@type='long']]"
		[Register ("postToMainThreadDelayed", "(Ljava/lang/Runnable;J)V", "")]
		public static unsafe void PostToMainThreadDelayed (global::Java.Lang.IRunnable p0, long p1)
		{
			try {
				// Two argument slots: the runnable handle, then the delay passed as a Java long.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.StaticMethods.InvokeVoidMethod ("postToMainThreadDelayed.(Ljava/lang/Runnable;J)V", __args);
			} finally {
				// Keeps the runnable's peer alive until the Java call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of postToWorker.
		/// </summary>
		static Delegate cb_postToWorker_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetPostToWorker_Ljava_lang_Runnable_Handler ()
		{
			if (cb_postToWorker_Ljava_lang_Runnable_ == null)
				cb_postToWorker_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PostToWorker_Ljava_lang_Runnable_);
			return cb_postToWorker_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Maps the receiver and the Runnable argument without taking ownership, then forwards to
		/// PostToWorker, so a managed override sees calls made from Java.
		/// </summary>
		static int n_PostToWorker_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.PostToWorker (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='postToWorker' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("postToWorker", "(Ljava/lang/Runnable;)I", "GetPostToWorker_Ljava_lang_Runnable_Handler")]
		public virtual unsafe int PostToWorker (global::Java.Lang.IRunnable p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null runnable becomes a null Java reference; the int result from Java is
				// returned as is.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("postToWorker.(Ljava/lang/Runnable;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of reset.
		/// </summary>
		static Delegate cb_reset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_;
#pragma warning disable 0169
		static Delegate GetReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_Handler ()
		{
			if (cb_reset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_ == null)
				cb_reset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Reset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_);
			return cb_reset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_;
		}

		/// <summary>
		/// Same mapping as the postAtFrontOfWorker entry, forwarding to Reset.
		/// </summary>
		static int n_Reset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Reset (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='reset' and count(parameter)=1 and parameter[1][@type='com.tencent.mm.sdk.platformtools.MMHandlerThread.IWaitWorkThread']]"
		[Register ("reset", "(Lcom/tencent/mm/sdk/platformtools/MMHandlerThread$IWaitWorkThread;)I", "GetReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_Handler")]
		public virtual unsafe int Reset (global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same marshaling as PostAtFrontOfWorker, calling reset instead.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("reset.(Lcom/tencent/mm/sdk/platformtools/MMHandlerThread$IWaitWorkThread;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='setMainThreadID' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setMainThreadID", "(J)V", "")]
		public static unsafe void SetMainThreadID (long p0)
		{
			// Goes through the Java method setMainThreadID, whereas the MainThreadID setter writes
			// the static field directly without running any Java code.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.StaticMethods.InvokeVoidMethod ("setMainThreadID.(J)V", __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of syncReset.
		/// </summary>
		static Delegate cb_syncReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_ResetCallback_;
#pragma warning disable 0169
		static Delegate GetSyncReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_ResetCallback_Handler ()
		{
			if (cb_syncReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_ResetCallback_ == null)
				cb_syncReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_ResetCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SyncReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_ResetCallback_);
			return cb_syncReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_ResetCallback_;
		}

		/// <summary>
		/// GetObject maps the argument to IResetCallback, using IResetCallbackInvoker when the
		/// implementation lives in Java.
		/// </summary>
		static int n_SyncReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_ResetCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IResetCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IResetCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SyncReset (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='syncReset' and count(parameter)=1 and parameter[1][@type='com.tencent.mm.sdk.platformtools.MMHandlerThread.ResetCallback']]"
		[Register ("syncReset", "(Lcom/tencent/mm/sdk/platformtools/MMHandlerThread$ResetCallback;)I", "GetSyncReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_ResetCallback_Handler")]
		public virtual unsafe int SyncReset (global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IResetCallback p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is passed as a null reference; otherwise the implementation must
				// derive from Java.Lang.Object.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("syncReset.(Lcom/tencent/mm/sdk/platformtools/MMHandlerThread$ResetCallback;)I", this, __args);
			} finally {
				// Keeps the callback's peer reachable until syncReset has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
