/*
 * Managed peer of the Java class BaseProfile. One static JniPeerMembers holds the class reference
 * that class_ref, ThresholdClass and the constructor use. The parameterless constructor makes the
 * Java-side instance unless a handle is already set, and the handle constructor wraps an existing
 * one. When Java calls getDBInfo, the registered connector GetGetDBInfoHandler hands out
 * n_GetDBInfo. That method finds the managed peer and returns its DBInfo, so a subclass answers by
 * overriding that property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Plugin {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='BaseProfile']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/plugin/BaseProfile", DoNotGenerateAcw=true)]
	public abstract partial class BaseProfile : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/plugin/BaseProfile", typeof (BaseProfile));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BaseProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='BaseProfile']/constructor[@name='BaseProfile' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseProfile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (Handle != IntPtr.Zero)
				return;

			// The new local reference goes to SetHandle with TransferLocalRef, so this object owns
			// it from then on.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_getDBInfo;
#pragma warning disable 0169
		static Delegate GetGetDBInfoHandler ()
		{
			// Built on the first request and reused for later ones.
			if (cb_getDBInfo == null)
				cb_getDBInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDBInfo);
			return cb_getDBInfo;
		}

		static IntPtr n_GetDBInfo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the handle stays the caller's, so no reference is released here.
			global::Com.Tencent.MM.Sdk.Plugin.BaseProfile __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.BaseProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference to the DBInfo object, which the Java caller then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.DBInfo);
		}
#pragma warning restore 0169

		protected abstract global::Com.Tencent.MM.Sdk.Storage.IAutoDBItem.MAutoDBInfo DBInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='BaseProfile']/method[@name='getDBInfo' and count(parameter)=0]"
			[Register ("getDBInfo", "()Lcom/tencent/mm/sdk/storage/IAutoDBItem$MAutoDBInfo;", "GetGetDBInfoHandler")]
			get;
		}

	}
}
