/*
 * Lets managed code hold and use a Java BaseProfile object, whose Java class is abstract, by
 * wrapping its JNI handle in a concrete subclass. The abstract DBInfo getter is forwarded to the
 * Java getDBInfo method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Plugin {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='BaseProfile']"
	[Register ("com/tencent/mm/sdk/plugin/BaseProfile", DoNotGenerateAcw=true)]
	internal class BaseProfileInvoker : global::Com.Tencent.MM.Sdk.Plugin.BaseProfile {
		/// <summary>
		/// Wraps an existing Java object handle, and transfer tells the base class who owns that
		/// reference.
		/// </summary>
		public BaseProfileInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// One shared JNI member table per type, keyed by the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/plugin/BaseProfile", typeof (BaseProfileInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override unsafe global::Com.Tencent.MM.Sdk.Storage.IAutoDBItem.MAutoDBInfo DBInfo {
			[global::Android.Runtime.Register ("getDBInfo", "()Lcom/tencent/mm/sdk/storage/IAutoDBItem$MAutoDBInfo;", "GetGetDBInfoHandler")]
			get {
				const string __id = "getDBInfo.()Lcom/tencent/mm/sdk/storage/IAutoDBItem$MAutoDBInfo;";
			
				// A null argument list means getDBInfo takes no parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper object, so it
				// is not released separately.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.IAutoDBItem.MAutoDBInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}

}
