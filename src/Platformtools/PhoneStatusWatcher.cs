/*
 * Exposes a Java phone-status class to managed code. Managed calls go over JNI to the Java peer,
 * and Java calls on managed subclasses come back into the managed virtual methods. Managed-to-Java
 * calls go through the shared _members table, which finds each Java method by name plus JNI
 * signature. Java-to-managed calls enter through static n_ callbacks, whose delegates the
 * Get...Handler methods named in the Register attributes create once and cache. The PhoneCall
 * event sits on top of the add and remove listener methods, using one Java-visible implementor
 * object that holds the managed handlers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Platformtools
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='PhoneStatusWatcher']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/PhoneStatusWatcher", DoNotGenerateAcw=true)]
	public partial class PhoneStatusWatcher : global::Java.Lang.Object {
		/// <summary>
		/// The Java class handle resolved by _members. ThresholdClass returns it so the base class
		/// knows which Java class this binding declares.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer says whether
		/// this wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected PhoneStatusWatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe PhoneStatusWatcher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java instance exists for this wrapper.
			// Returning here keeps a second Java object from being created for it.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "()V";
			// Starts creating the Java object through its no-argument constructor ("()V" is the
			// JNI signature for no parameters and void return). GetType() is passed so that a
			// managed subclass is created as its own matching Java class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The wrapper takes ownership of the local reference and keeps it as its handle. This
			// must happen before FinishCreateInstance, which runs the Java constructor on this.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Each read calls the static Java method isCalling with signature ()Z, a boolean return,
		/// so the value is fetched fresh every time and never cached.
		/// </summary>
		public static unsafe bool IsCalling {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='PhoneStatusWatcher']/method[@name='isCalling' and count(parameter)=0]"
			[Register ("isCalling", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isCalling.()Z", null);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed addPhoneCallListener path. It stays null until
		/// the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_addPhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AddPhoneCallListener names this method. It builds the
		/// native-callable delegate on the first request and returns the same instance afterwards.
		/// </summary>
		static Delegate GetAddPhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_Handler ()
		{
			if (cb_addPhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_ == null)
				cb_addPhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddPhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_);
			return cb_addPhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_;
		}

		/// <summary>
		/// Runs when Java calls addPhoneCallListener on an object whose managed type overrides it.
		/// Both raw handles become managed wrappers with DoNotTransfer, because the references
		/// belong to the JNI call. The call then goes through the virtual method, so the override
		/// runs.
		/// </summary>
		static void n_AddPhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListener p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPhoneCallListener (p0);
		}
#pragma warning restore 0169

		static Delegate cb_begin_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetBegin_Landroid_content_Context_Handler ()
		{
			if (cb_begin_Landroid_content_Context_ == null)
				cb_begin_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Begin_Landroid_content_Context_);
			return cb_begin_Landroid_content_Context_;
		}

		/// <summary>
		/// Same route for begin: the Context handle is wrapped without taking ownership, and the
		/// call goes to the possibly overridden Begin.
		/// </summary>
		static void n_Begin_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Begin (p0);
		}
#pragma warning restore 0169

		static Delegate cb_clearPhoneCallListener;
#pragma warning disable 0169
		static Delegate GetClearPhoneCallListenerHandler ()
		{
			if (cb_clearPhoneCallListener == null)
				cb_clearPhoneCallListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearPhoneCallListener);
			return cb_clearPhoneCallListener;
		}

		/// <summary>
		/// No arguments to convert. Only the receiver is resolved before ClearPhoneCallListener is
		/// dispatched.
		/// </summary>
		static void n_ClearPhoneCallListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearPhoneCallListener ();
		}
#pragma warning restore 0169

		static Delegate cb_end;
#pragma warning disable 0169
		static Delegate GetEndHandler ()
		{
			if (cb_end == null)
				cb_end = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_End);
			return cb_end;
		}

		/// <summary>
		/// Resolves the receiver and dispatches to the possibly overridden End.
		/// </summary>
		static void n_End (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.End ();
		}
#pragma warning restore 0169

		static Delegate cb_removePhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_;
#pragma warning disable 0169
		static Delegate GetRemovePhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_Handler ()
		{
			if (cb_removePhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_ == null)
				cb_removePhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemovePhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_);
			return cb_removePhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_;
		}

		/// <summary>
		/// Mirrors the add callback, wrapping the listener handle before the call goes to
		/// RemovePhoneCallListener.
		/// </summary>
		static void n_RemovePhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListener p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemovePhoneCallListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='PhoneStatusWatcher']/method[@name='addPhoneCallListener' and count(parameter)=1 and parameter[1][@type='com.tencent.mm.sdk.platformtools.PhoneStatusWatcher.PhoneCallListener']]"
		[Register ("addPhoneCallListener", "(Lcom/tencent/mm/sdk/platformtools/PhoneStatusWatcher$PhoneCallListener;)V", "GetAddPhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_Handler")]
		public virtual unsafe void AddPhoneCallListener (global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListener p0)
		{
			// The id joins the Java method name and its JNI signature. _members uses it to look up
			// the method and cache it.
			const string __id = "addPhoneCallListener.(Lcom/tencent/mm/sdk/platformtools/PhoneStatusWatcher$PhoneCallListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a null Java reference. A non-null listener must derive
				// from Java.Lang.Object, or this cast throws InvalidCastException before any Java
				// call is made.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper reachable until the Java call has returned, so its
				// handle is not collected while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='PhoneStatusWatcher']/method[@name='begin' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("begin", "(Landroid/content/Context;)V", "GetBegin_Landroid_content_Context_Handler")]
		public virtual unsafe void Begin (global::Android.Content.Context p0)
		{
			const string __id = "begin.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is passed to Java as a null reference. Otherwise its handle is
				// passed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Context wrapper alive across the JNI call for the same reason as in
				// AddPhoneCallListener.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='PhoneStatusWatcher']/method[@name='clearPhoneCallListener' and count(parameter)=0]"
		[Register ("clearPhoneCallListener", "()V", "GetClearPhoneCallListenerHandler")]
		public virtual unsafe void ClearPhoneCallListener ()
		{
			const string __id = "clearPhoneCallListener.()V";
			// A parameterless Java method, so null is passed for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='PhoneStatusWatcher']/method[@name='end' and count(parameter)=0]"
		[Register ("end", "()V", "GetEndHandler")]
		public virtual unsafe void End ()
		{
			const string __id = "end.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='PhoneStatusWatcher']/method[@name='removePhoneCallListener' and count(parameter)=1 and parameter[1][@type='com.tencent.mm.sdk.platformtools.PhoneStatusWatcher.PhoneCallListener']]"
		[Register ("removePhoneCallListener", "(Lcom/tencent/mm/sdk/platformtools/PhoneStatusWatcher$PhoneCallListener;)V", "GetRemovePhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_Handler")]
		public virtual unsafe void RemovePhoneCallListener (global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListener p0)
		{
			const string __id = "removePhoneCallListener.(Lcom/tencent/mm/sdk/platformtools/PhoneStatusWatcher$PhoneCallListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binds the Java class path to this managed type. Every instance call, static call and
		/// constructor in the class goes through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/platformtools/PhoneStatusWatcher", typeof (PhoneStatusWatcher));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this binding declares.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public partial class PhoneCallEventArgs : global::System.EventArgs {

			/// <summary>
			/// Carries the int that Java passed to onPhoneCall to event subscribers, unchanged.
			/// </summary>
			public PhoneCallEventArgs (int p0)
			{
				this.p0 = p0;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/tencent/mm/sdk/platformtools/PhoneStatusWatcher_PhoneCallListenerImplementor")]
		internal sealed partial class IPhoneCallListenerImplementor : global::Java.Lang.Object, IPhoneCallListener {

			/// <summary>
			/// The PhoneStatusWatcher that created this implementor. Each handler receives it as
			/// the event sender.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the matching Java object through its no-argument constructor and takes
			/// ownership of the local reference. It then finishes construction and stores the
			/// sender.
			/// </summary>
			public IPhoneCallListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/tencent/mm/sdk/platformtools/PhoneStatusWatcher_PhoneCallListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate holding every PhoneCall subscriber. The event accessors add to it
			/// and remove from it.
			/// </summary>
			public EventHandler<Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.PhoneCallEventArgs> Handler;

			public void OnPhoneCall (int p0)
			{
				// Copying into a local first means a removal that happens between the null check
				// and the call cannot cause a call through null.
				var __h = Handler;
				if (__h != null)
					__h (sender, new Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.PhoneCallEventArgs (p0));
			}

			/// <summary>
			/// True once every handler has been removed. The event's remove accessor passes this
			/// test to EventHelper.
			/// </summary>
			internal static bool __IsEmpty (IPhoneCallListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// The single implementor shared by PhoneCall subscribers, held weakly. EventHelper reads
		/// and replaces it by ref.
		/// </summary>
		WeakReference weak_implementor_AddPhoneCallListener;

		IPhoneCallListenerImplementor __CreateIPhoneCallListenerImplementor ()
		{
			return new IPhoneCallListenerImplementor (this);
		}

		/// <summary>
		/// On the first subscription, __CreateIPhoneCallListenerImplementor makes an implementor,
		/// AddPhoneCallListener registers it with Java, and the handler is added. Later
		/// subscriptions add their handlers to the same live implementor, so Java still sees a
		/// single listener.
		/// </summary>
		public event EventHandler<Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.PhoneCallEventArgs> PhoneCall {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListener, global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListenerImplementor>(
						ref weak_implementor_AddPhoneCallListener,
						__CreateIPhoneCallListenerImplementor,
						AddPhoneCallListener,
						(__h) => __h.Handler += value);
			}
			// Removes the handler from the shared implementor. __IsEmpty lets the helper tell when
			// no handlers remain, so the listener can be passed to RemovePhoneCallListener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListener, global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListenerImplementor>(
						ref weak_implementor_AddPhoneCallListener,
						global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListenerImplementor.__IsEmpty,
						RemovePhoneCallListener,
						(__h) => __h.Handler -= value);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='PhoneStatusWatcher']/interface[@name='PhoneCallListener']"
		[Register ("com/tencent/mm/sdk/platformtools/PhoneStatusWatcher$PhoneCallListener", "", "Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher/IPhoneCallListenerInvoker")]
		public partial interface IPhoneCallListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='PhoneStatusWatcher']/interface[@name='PhoneCallListener']/method[@name='onPhoneCall' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onPhoneCall", "(I)V", "GetOnPhoneCall_IHandler:Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher/IPhoneCallListenerInvoker, Shared.Droid")]
			void OnPhoneCall (int p0);

		}

		/// <summary>
		/// Wraps Java objects that implement the listener interface when they enter managed code.
		/// Calls on the wrapper are forwarded back to Java. DoNotGenerateAcw means no Java class is
		/// produced for this type.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/PhoneStatusWatcher$PhoneCallListener", DoNotGenerateAcw=true)]
		internal class IPhoneCallListenerInvoker : global::Java.Lang.Object, IPhoneCallListener {

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// A global reference to the concrete Java class of the wrapped object. OnPhoneCall
			/// uses it to look up method IDs, and Dispose frees it.
			/// </summary>
			IntPtr class_ref;

			public static IPhoneCallListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPhoneCallListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor stores the handle. It rejects objects that do
				// not implement the Java listener interface, naming their actual class in the
				// message.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.tencent.mm.sdk.platformtools.PhoneStatusWatcher.PhoneCallListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global reference once and zeroes the field, so calling Dispose again
				// does not delete the same reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPhoneCallListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only for the current JNI
				// frame. It is promoted to a global reference and the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onPhoneCall_I;
#pragma warning disable 0169
			static Delegate GetOnPhoneCall_IHandler ()
			{
				if (cb_onPhoneCall_I == null)
					cb_onPhoneCall_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnPhoneCall_I);
				return cb_onPhoneCall_I;
			}

			/// <summary>
			/// Runs when Java calls onPhoneCall on a listener object. The receiver is resolved to
			/// its managed interface implementation, and the int is passed through.
			/// </summary>
			static void n_OnPhoneCall_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPhoneCall (p0);
			}
#pragma warning restore 0169

			IntPtr id_onPhoneCall_I;
			public unsafe void OnPhoneCall (int p0)
			{
				// The method ID is looked up on the first call against the concrete class in
				// class_ref and cached in this instance for later calls.
				if (id_onPhoneCall_I == IntPtr.Zero)
					id_onPhoneCall_I = JNIEnv.GetMethodID (class_ref, "onPhoneCall", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Invokes onPhoneCall on the wrapped Java object with the single int argument.
				JNIEnv.CallVoidMethod  (Handle, id_onPhoneCall_I, __args);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/platformtools/PhoneStatusWatcher$PhoneCallListener", typeof (IPhoneCallListenerInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}
	}
}
