/*
 * Declares the managed side of the Java interface IAutoDBItem and its nested class MAutoDBInfo,
 * whose JNI name joins the outer and inner class with '$'. MAutoDBInfo either wraps an existing
 * Java object or, through its parameterless constructor, creates a new one from the shared
 * JniPeerMembers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Storage {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/interface[@name='IAutoDBItem']"
	[Register ("com/tencent/mm/sdk/storage/IAutoDBItem", DoNotGenerateAcw=true)]
	public partial interface IAutoDBItem : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/interface[@name='IAutoDBItem']/class[@name='IAutoDBItem.MAutoDBInfo']"
		[global::Android.Runtime.Register ("com/tencent/mm/sdk/storage/IAutoDBItem$MAutoDBInfo", DoNotGenerateAcw=true)]
		public partial class MAutoDBInfo : global::Java.Lang.Object {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/storage/IAutoDBItem$MAutoDBInfo", typeof (MAutoDBInfo));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists, as GetObject does when a getDBInfo result
			/// comes back; transfer says whether the reference is taken over.
			/// </summary>
			protected MAutoDBInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/interface[@name='IAutoDBItem']/class[@name='IAutoDBItem.MAutoDBInfo']/constructor[@name='IAutoDBItem.MAutoDBInfo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe MAutoDBInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// A handle that is already bound means the Java object exists, so no second one is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				// The "()V" signature picks Java's no-argument constructor; the returned local
				// reference then belongs to this object through SetHandle.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}

	}
}
