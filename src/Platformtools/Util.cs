/*
 * Exposes a Java utility class to C# as static members: a block of constants copied from Java
 * fields, then properties and methods that each forward one call to a Java static method through
 * JNI. Every wrapper follows the same path. It builds a "name.signature" key and turns managed
 * arguments into JNI values: new local references for strings, arrays, streams and collections,
 * and existing handles for wrapped Java objects. It then invokes through the shared _members
 * table, converts the result back, and in a finally block releases its local references and keeps
 * argument wrappers alive. The only shared state is the static _members table, created once for
 * the class and used by every call. Among the constants, ByteOfKb equals 1 << BitOfKb (1 << 10 =
 * 1024), ByteOfMb equals 1 << BitOfMb (1048576), and MillsecondsOfDay equals 24 ×
 * MillsecondsOfHour (24 × 3600000 = 86400000); the unchecked cast makes Mask32bit the int -1,
 * while Max32bitValue keeps 4294967295, that is 2^32 − 1, in a long.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Platformtools
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/Util", DoNotGenerateAcw=true)]
	public sealed class Util : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='BEGIN_TIME']"
		[Register ("BEGIN_TIME")]
		public const int BeginTime = 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='BIT_OF_KB']"
		[Register ("BIT_OF_KB")]
		public const int BitOfKb = 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='BIT_OF_MB']"
		[Register ("BIT_OF_MB")]
		public const int BitOfMb = 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='BYTE_OF_KB']"
		[Register ("BYTE_OF_KB")]
		public const int ByteOfKb = 1024;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='BYTE_OF_MB']"
		[Register ("BYTE_OF_MB")]
		public const int ByteOfMb = 1048576;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='CHINA']"
		[Register ("CHINA")]
		public const string China = "zh_CN";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='DAY']"
		[Register ("DAY")]
		public const int Day = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='END_TIME']"
		[Register ("END_TIME")]
		public const int EndTime = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='ENGLISH']"
		[Register ("ENGLISH")]
		public const string English = "en";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='HONGKONG']"
		[Register ("HONGKONG")]
		public const string Hongkong = "zh_HK";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='LANGUAGE_DEFAULT']"
		[Register ("LANGUAGE_DEFAULT")]
		public const string LanguageDefault = "language_default";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='MASK_16BIT']"
		[Register ("MASK_16BIT")]
		public const int Mask16bit = 65535;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='MASK_32BIT']"
		[Register ("MASK_32BIT")]
		public const int Mask32bit = unchecked ((int) 0xffffffff);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='MASK_4BIT']"
		[Register ("MASK_4BIT")]
		public const int Mask4bit = 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='MASK_8BIT']"
		[Register ("MASK_8BIT")]
		public const int Mask8bit = 255;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='MAX_32BIT_VALUE']"
		[Register ("MAX_32BIT_VALUE")]
		public const long Max32bitValue = 4294967295L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='MAX_ACCOUNT_LENGTH']"
		[Register ("MAX_ACCOUNT_LENGTH")]
		public const int MaxAccountLength = 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='MAX_DECODE_PICTURE_SIZE']"
		[Register ("MAX_DECODE_PICTURE_SIZE")]
		public const int MaxDecodePictureSize = 2764800;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='MAX_PASSWORD_LENGTH']"
		[Register ("MAX_PASSWORD_LENGTH")]
		public const int MaxPasswordLength = 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='MILLSECONDS_OF_DAY']"
		[Register ("MILLSECONDS_OF_DAY")]
		public const long MillsecondsOfDay = 86400000L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='MILLSECONDS_OF_HOUR']"
		[Register ("MILLSECONDS_OF_HOUR")]
		public const long MillsecondsOfHour = 3600000L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='MILLSECONDS_OF_MINUTE']"
		[Register ("MILLSECONDS_OF_MINUTE")]
		public const long MillsecondsOfMinute = 60000L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='MILLSECONDS_OF_SECOND']"
		[Register ("MILLSECONDS_OF_SECOND")]
		public const long MillsecondsOfSecond = 1000L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='MINUTE_OF_HOUR']"
		[Register ("MINUTE_OF_HOUR")]
		public const long MinuteOfHour = 60L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='MIN_ACCOUNT_LENGTH']"
		[Register ("MIN_ACCOUNT_LENGTH")]
		public const int MinAccountLength = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='MIN_PASSWORD_LENGTH']"
		[Register ("MIN_PASSWORD_LENGTH")]
		public const int MinPasswordLength = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='PHOTO_DEFAULT_EXT']"
		[Register ("PHOTO_DEFAULT_EXT")]
		public const string PhotoDefaultExt = ".jpg";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='SECOND_OF_MINUTE']"
		[Register ("SECOND_OF_MINUTE")]
		public const long SecondOfMinute = 60L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/field[@name='TAIWAN']"
		[Register ("TAIWAN")]
		public const string Taiwan = "zh_TW";
		/// <summary>
		/// Returns the raw JNI handle of the bound Java class, read from the peer type held by
		/// _members. The handle belongs to that table, so a caller that uses it must not delete it,
		/// and it stays valid only as long as _members holds it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the same member table that the static wrappers use, so
		/// any lookup the base class makes for this type resolves against the same Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the base class which Java class handle and
		/// which managed type this wrapper was registered for; both come from _members, so they
		/// always describe the same pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed side of that pair is the typeof (Util) given when _members was built.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type from the JNI class name and typeof (Util). Every static call below
		/// looks up its Java method through _members.StaticMethods by a "name.signature" key, so a
		/// key that does not match the Java class fails only when that call runs, not at compile
		/// time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/tencent/mm/sdk/platformtools/Util", typeof (Util));
		/// <summary>
		/// Used when the runtime wraps a Java reference that already exists. The transfer value
		/// tells the base class whether to take over, copy or leave the caller's reference, so a
		/// wrong value leaks a reference or releases one still in use.
		/// </summary>
		internal Util (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='GetHostIp' and count(parameter)=0]"
		public unsafe static string HostIp {
			[Register ("GetHostIp", "()Ljava/lang/String;", "")]
			get {
				// The key joins the Java method name, used exactly as spelled here, with its JNI
				// signature. "()Ljava/lang/String;" means no arguments and a String result, so
				// null is passed instead of an argument block.
				const string __id = "GetHostIp.()Ljava/lang/String;";
			try {

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef makes GetString both copy the characters into a managed string
				// and delete the local reference returned by the call, so nothing is left to
				// release; a Java null comes back as a C# null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isDayTimeNow' and count(parameter)=0]"
		public unsafe static bool IsDayTimeNow {
			[Register ("isDayTimeNow", "()Z", "")]
			get {
				// "()Z" declares a jboolean result, which InvokeBooleanMethod maps to a C# bool.
				// No arguments and no local references are involved, so this getter allocates
				// nothing that needs releasing.
				const string __id = "isDayTimeNow.()Z";
			try {

				// Each read of this property makes a fresh JNI call; the value is not cached on
				// the managed side, so two reads can disagree.
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			} finally {
			}
		}
	}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isSDCardAvail' and count(parameter)=0]"
		public unsafe static bool IsSDCardAvail {
			[Register ("isSDCardAvail", "()Z", "")]
			get {
				// Same shape as IsDayTimeNow: a static boolean call with no arguments, evaluated
				// anew on every property read.
				const string __id = "isSDCardAvail.()Z";
			try {

				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			} finally {
			}
		}
	}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getStack' and count(parameter)=0]"
		public unsafe static string Stack {
			[Register ("getStack", "()Ljava/lang/String;", "")]
			get {
				// A string-returning property with no arguments. The returned text is built on the
				// Java side at the moment of the call and copied into a managed string.
				const string __id = "getStack.()Ljava/lang/String;";
			try {

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The local reference to the Java string is released inside GetString because of
				// TransferLocalRef; without that ownership flag, each read would leave one
				// reference behind.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getTimeZone' and count(parameter)=0]"
		public unsafe static string TimeZone {
			[Register ("getTimeZone", "()Ljava/lang/String;", "")]
			get {
				// Each of the three time-zone properties uses its own key; they differ only in the
				// Java method name, so a typo in a key breaks one property and leaves the others
				// working.
				const string __id = "getTimeZone.()Ljava/lang/String;";
			try {

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the Java string to a managed one and frees its reference; a null from
				// Java yields null rather than an empty string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getTimeZoneDef' and count(parameter)=0]"
		public unsafe static string TimeZoneDef {
			[Register ("getTimeZoneDef", "()Ljava/lang/String;", "")]
			get {
				// Same marshaling as TimeZone: no arguments, a String result, and no managed state
				// kept between reads.
				const string __id = "getTimeZoneDef.()Ljava/lang/String;";
			try {

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getTimeZoneOffset' and count(parameter)=0]"
		public unsafe static string TimeZoneOffset {
			[Register ("getTimeZoneOffset", "()Ljava/lang/String;", "")]
			get {
				// Same pattern once more. The result is re-read from Java every time, so a change
				// on the Java side shows up on the next access.
				const string __id = "getTimeZoneOffset.()Ljava/lang/String;";
			try {

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='UnZipFolder' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("UnZipFolder", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public static unsafe int UnZipFolder (string p0, string p1)
		{
			// Both string arguments become new Java strings before the try. They are freed in the
			// finally block even when the Java call throws, because each NewString takes a slot in
			// the thread's finite JNI local reference table.
			const string __id = "UnZipFolder.(Ljava/lang/String;Ljava/lang/String;)I";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0), native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// stackalloc keeps the argument block on this call's stack frame only. Slot order
				// must follow the signature: slot 0 is the first String and slot 1 the second.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The trailing "I" in the signature is why InvokeInt32Method is used; the Java int
				// is returned unchanged as a C# int.
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
				// Deleted in declaration order; the order does not matter to JNI, but both
				// deletions must run, or every call would leak two references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='bmpToByteArray' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='boolean']]"
		[Register ("bmpToByteArray", "(Landroid/graphics/Bitmap;Z)[B", "")]
		public static unsafe byte[] BmpToByteArray (global::Android.Graphics.Bitmap p0, bool p1)
		{
			// No local reference is created for the Bitmap: its existing Handle goes straight into
			// slot 0, and a null Bitmap becomes IntPtr.Zero, which Java receives as null.
			const string __id = "bmpToByteArray.(Landroid/graphics/Bitmap;Z)[B";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// The bool fills the "Z" slot of the signature as a jboolean.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetArray with TransferLocalRef copies the returned Java byte[] into a new
				// managed byte[] and deletes the local reference; the cast is needed because
				// GetArray returns an untyped Array.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Keeps the Bitmap wrapper reachable until the call has returned, so the collector
				// cannot finalize it and release its Java reference while Java may still be
				// reading it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='checkPermission' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("checkPermission", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool CheckPermission (global::Android.Content.Context p0, string p1)
		{
			// Mixed arguments: the Context goes across by its existing handle and needs only
			// KeepAlive, while the string gets a new local reference that must be deleted. The two
			// kinds of cleanup in the finally block follow these two kinds of argument.
			const string __id = "checkPermission.(Landroid/content/Context;Ljava/lang/String;)Z";
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// The Java boolean is returned directly; the finally block still runs before the
				// value reaches the caller.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='checkSDCardFull' and count(parameter)=0]"
		[Register ("checkSDCardFull", "()Z", "")]
		public static unsafe bool CheckSDCardFull ()
		{
			// With no arguments and a primitive result there is nothing to allocate or release, so
			// this wrapper has no try/finally at all.
			const string __id = "checkSDCardFull.()Z";
			return _members.StaticMethods.InvokeBooleanMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='convertStreamToString' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("convertStreamToString", "(Ljava/io/InputStream;)Ljava/lang/String;", "")]
		public static unsafe string ConvertStreamToString (global::System.IO.Stream p0)
		{
			const string __id = "convertStreamToString.(Ljava/io/InputStream;)Ljava/lang/String;";
			// InputStreamAdapter.ToLocalJniHandle presents the .NET Stream to Java as a
			// java.io.InputStream local reference. Java reads through that adapter during the
			// call, so the Stream must stay open and readable until the call returns.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The resulting Java string is copied out and its reference freed, leaving only
				// the adapter reference to clean up.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the adapter's local reference is deleted here. This method neither closes
				// nor disposes the Stream, so the caller keeps ownership of it and its read
				// position after the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='currentDayInMills' and count(parameter)=0]"
		[Register ("currentDayInMills", "()J", "")]
		public static unsafe long CurrentDayInMills ()
		{
			// "J" marks a 64-bit Java long, so InvokeInt64Method returns a C# long with no
			// narrowing.
			const string __id = "currentDayInMills.()J";
			return _members.StaticMethods.InvokeInt64Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='currentMonthInMills' and count(parameter)=0]"
		[Register ("currentMonthInMills", "()J", "")]
		public static unsafe long CurrentMonthInMills ()
		{
			// Same form as CurrentDayInMills: a parameterless static long call, answered by Java
			// at the moment of the call.
			const string __id = "currentMonthInMills.()J";
			return _members.StaticMethods.InvokeInt64Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='currentTicks' and count(parameter)=0]"
		[Register ("currentTicks", "()J", "")]
		public static unsafe long CurrentTicks ()
		{
			// Another no-argument long result. No reference is created, which is why there is no
			// finally block.
			const string __id = "currentTicks.()J";
			return _members.StaticMethods.InvokeInt64Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='currentWeekInMills' and count(parameter)=0]"
		[Register ("currentWeekInMills", "()J", "")]
		public static unsafe long CurrentWeekInMills ()
		{
			// A parameterless 64-bit call like the other current* wrappers; each differs only in
			// its key.
			const string __id = "currentWeekInMills.()J";
			return _members.StaticMethods.InvokeInt64Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='currentYearInMills' and count(parameter)=0]"
		[Register ("currentYearInMills", "()J", "")]
		public static unsafe long CurrentYearInMills ()
		{
			// Last of the current* group. Values from these calls are plain longs, so no cleanup
			// follows them.
			const string __id = "currentYearInMills.()J";
			return _members.StaticMethods.InvokeInt64Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='decodeHexString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("decodeHexString", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] DecodeHexString (string p0)
		{
			const string __id = "decodeHexString.(Ljava/lang/String;)[B";
			// The hex text goes across as a new local reference, and the result comes back as a
			// Java byte[].
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Java byte[] is copied into a new managed array and its reference
				// released, so later changes on the Java side cannot reach the returned array.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='deleteFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deleteFile", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool DeleteFile (string p0)
		{
			// A path string in and a boolean out. The only reference created is the string's,
			// deleted in the finally block below.
			const string __id = "deleteFile.(Ljava/lang/String;)Z";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				// Runs whether the call returns or throws, so a failing Java call still frees the
				// string.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='deleteOutOfDateFile' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("deleteOutOfDateFile", "(Ljava/lang/String;Ljava/lang/String;J)V", "")]
		public static unsafe void DeleteOutOfDateFile (string p0, string p1, long p2)
		{
			// Three arguments: two strings converted to local references and a long written
			// straight into the third slot. A void result means InvokeVoidMethod is used and
			// nothing is converted back.
			const string __id = "deleteOutOfDateFile.(Ljava/lang/String;Ljava/lang/String;J)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0), native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// p2 must be a long to fill the "J" slot; a smaller integer passed by the caller
				// is widened by C# before it reaches this line.
				__args [2] = new JniArgumentValue (p2);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both string references are deleted even if the call throws partway through.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='dumpArray' and count(parameter)=1 and parameter[1][@type='java.lang.Object[]']]"
		[Register ("dumpArray", "([Ljava/lang/Object;)Ljava/lang/String;", "")]
		public static unsafe string DumpArray (global::Java.Lang.Object[] p0)
		{
			const string __id = "dumpArray.([Ljava/lang/Object;)Ljava/lang/String;";
			// NewArray builds a Java Object[] holding the handles of the wrapped elements. The
			// managed array and the Java array are separate, so changes Java makes reach p0 only
			// through the copy-back in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The string result is copied out before the finally block copies the array back,
				// so the returned text reflects only what Java produced during the call.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// The null check matches the null-argument case: with no managed array there is
				// nothing to copy back or delete. CopyArray has to run before DeleteLocalRef
				// because it reads from native_p0.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 and its element wrappers reachable until the copy-back has finished.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='dumpHex' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("dumpHex", "([B)Ljava/lang/String;", "")]
		public static unsafe string DumpHex (byte[] p0)
		{
			const string __id = "dumpHex.([B)Ljava/lang/String;";
			// NewArray copies the bytes into a fresh Java byte[]. If the Java method writes into
			// that array, the finally block copies those bytes back into p0, so the caller's array
			// can change after this call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back first, then release; reversing the two would read from a deleted
				// reference.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='encodeHexString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("encodeHexString", "([B)Ljava/lang/String;", "")]
		public static unsafe string EncodeHexString (byte[] p0)
		{
			const string __id = "encodeHexString.([B)Ljava/lang/String;";
			// Same marshaling as DumpHex: the bytes are copied out to Java and back again
			// afterwards, and the result is returned as a managed string.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// A null p0 skips both the copy-back and the delete, because no Java array was
				// created for it.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='escapeSqlValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("escapeSqlValue", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string EscapeSqlValue (string p0)
		{
			// A string in and a string out. The argument's local reference is freed in finally;
			// the result's reference is freed by GetString.
			const string __id = "escapeSqlValue.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The escaped text is whatever Java returns. This wrapper does no escaping of its
				// own, so any rule change has to be made on the Java side.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='escapeStringForXml' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("escapeStringForXml", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string EscapeStringForXml (string p0)
		{
			// Identical shape to EscapeSqlValue with a different key; the two wrappers differ only
			// in which Java method they reach.
			const string __id = "escapeStringForXml.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Returns null if Java returns null, since GetString maps a null reference to a
				// null string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='expandEntities' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("expandEntities", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ExpandEntities (string p0)
		{
			// String-to-string wrapper like the two escape methods; the argument's reference is
			// the only one this method must release itself.
			const string __id = "expandEntities.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Always runs, so a Java exception during the call does not leak the argument
				// string.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='formatSecToMin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("formatSecToMin", "(I)Ljava/lang/String;", "")]
		public static unsafe string FormatSecToMin (int p0)
		{
			// Takes only an int, so no local reference is created and no finally block is needed.
			// The single reference returned is released inside GetString.
			const string __id = "formatSecToMin.(I)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='formatUnixTime' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("formatUnixTime", "(J)Ljava/lang/String;", "")]
		public static unsafe string FormatUnixTime (long p0)
		{
			// p0 fills a 64-bit slot as the "J" in the signature requires; the string result is
			// converted and released in one step.
			const string __id = "formatUnixTime.(J)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='freeBitmapMap' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("freeBitmapMap", "(Ljava/util/Map;)V", "")]
		public static unsafe void FreeBitmapMap (global::System.Collections.Generic.IDictionary<string, global::Android.Graphics.Bitmap> p0)
		{
			const string __id = "freeBitmapMap.(Ljava/util/Map;)V";
			// JavaDictionary.ToLocalJniHandle turns the IDictionary into a java.util.Map local
			// reference. The Bitmap values are carried as their Java objects, so the dictionary
			// must hold live Bitmap wrappers when this runs.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Android.Graphics.Bitmap>.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The call returns nothing; any effect is on the Java objects reached through the
				// map, not on a value handed back to C#.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// The map reference is deleted and p0 is kept alive until after the call, so its
				// entries cannot be collected while Java walks them.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getCutPasswordMD5' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCutPasswordMD5", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetCutPasswordMD5 (string p0)
		{
			// Converts the input string to a Java string, calls the Java method and copies its
			// String result back. No hashing is done in C#.
			const string __id = "getCutPasswordMD5.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result reference is owned and freed by GetString, so only native_p0 is left
				// for the finally block.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getDeviceId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDeviceId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetDeviceId (global::Android.Content.Context p0)
		{
			// The Context is passed by handle. A null Context reaches Java as null instead of
			// failing here, so any null check has to happen on the Java side.
			const string __id = "getDeviceId.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned string may be null; callers have to handle that, since this wrapper
				// adds no fallback.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getFullPasswordMD5' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFullPasswordMD5", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetFullPasswordMD5 (string p0)
		{
			// Same marshaling as GetCutPasswordMD5, under a different key: one string reference
			// created and freed, one string result copied out.
			const string __id = "getFullPasswordMD5.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getHex' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("getHex", "(Ljava/lang/String;I)I", "")]
		public static unsafe int GetHex (string p0, int p1)
		{
			// Arguments fill slots in signature order: slot 0 is the String and slot 1 the int.
			// JNI does not check slot types, so the order must follow the "(Ljava/lang/String;I)I"
			// signature.
			const string __id = "getHex.(Ljava/lang/String;I)I";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The int result comes back unchanged; p1 is passed as a plain value and needs no
				// cleanup.
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getImageOptions' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getImageOptions", "(Ljava/lang/String;)Landroid/graphics/BitmapFactory$Options;", "")]
		public static unsafe global::Android.Graphics.BitmapFactory.Options GetImageOptions (string p0)
		{
			// A string in, an object out: the path text becomes a local reference and the result
			// is a BitmapFactory.Options instance.
			const string __id = "getImageOptions.(Ljava/lang/String;)Landroid/graphics/BitmapFactory$Options;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject<T> with TransferLocalRef wraps the returned Java object in a
				// BitmapFactory.Options peer and takes over the local reference; a Java null gives
				// a C# null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.BitmapFactory.Options> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getInstallPackIntent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
		[Register ("getInstallPackIntent", "(Ljava/lang/String;Landroid/content/Context;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetInstallPackIntent (string p0, global::Android.Content.Context p1)
		{
			// Here the string comes first and the Context second, the reverse of CheckPermission.
			// The cleanup mirrors that: it deletes the string's reference and keeps p1 alive.
			const string __id = "getInstallPackIntent.(Ljava/lang/String;Landroid/content/Context;)Landroid/content/Intent;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Intent is wrapped as a managed peer that owns its reference, so the
				// caller can keep it after this method returns.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getInt' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("getInt", "(Ljava/lang/String;I)I", "")]
		public static unsafe int GetInt (string p0, int p1)
		{
			// Same slot layout as GetHex, a String and then an int, with an int result.
			const string __id = "getInt.(Ljava/lang/String;I)I";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
				// Frees the only reference this method created.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getIntRandom' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getIntRandom", "(II)I", "")]
		public static unsafe int GetIntRandom (int p0, int p1)
		{
			// Two ints are passed by value. Nothing is allocated, so the method has no finally
			// block.
			const string __id = "getIntRandom.(II)I";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.StaticMethods.InvokeInt32Method (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getLine1Number' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getLine1Number", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetLine1Number (global::Android.Content.Context p0)
		{
			// Context in, string out. Only KeepAlive is needed, because the Context is passed by
			// its existing handle.
			const string __id = "getLine1Number.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getLong' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("getLong", "(Ljava/lang/String;J)J", "")]
		public static unsafe long GetLong (string p0, long p1)
		{
			// Slot 1 must carry a long because the signature is "(Ljava/lang/String;J)J"; the
			// result is also a 64-bit long.
			const string __id = "getLong.(Ljava/lang/String;J)J";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				return _members.StaticMethods.InvokeInt64Method (__id, __args);
			} finally {
				// Releases the string's local reference; p1 is a value and needs nothing.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getRootElementFromXML' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getRootElementFromXML", "([B)Lorg/w3c/dom/Element;", "")]
		public static unsafe global::Org.W3c.Dom.IElement GetRootElementFromXML (byte[] p0)
		{
			const string __id = "getRootElementFromXML.([B)Lorg/w3c/dom/Element;";
			// The bytes are copied into a new Java byte[] before the call, and copied back
			// afterwards when p0 is not null.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is typed as the IElement interface; GetObject wraps it with ownership
				// of the local reference, and a null from Java gives null.
				return global::Java.Lang.Object.GetObject<global::Org.W3c.Dom.IElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Skipped for a null p0, because then no Java array exists to copy from or delete.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getRoundedCornerBitmap' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='boolean'] and parameter[3][@type='float']]"
		[Register ("getRoundedCornerBitmap", "(Landroid/graphics/Bitmap;ZF)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap GetRoundedCornerBitmap (global::Android.Graphics.Bitmap p0, bool p1, float p2)
		{
			// Bitmap, bool and float fill three slots; the float goes across as a 32-bit "F"
			// value, matching C# float without conversion.
			const string __id = "getRoundedCornerBitmap.(Landroid/graphics/Bitmap;ZF)Landroid/graphics/Bitmap;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Bitmap is wrapped by GetObject. Whether it is a new Java object or
				// p0's own is decided on the Java side.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getSeconds' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("getSeconds", "(Ljava/lang/String;I)I", "")]
		public static unsafe int GetSeconds (string p0, int p1)
		{
			// String and int in, int out; same layout and cleanup as GetHex and GetInt.
			const string __id = "getSeconds.(Ljava/lang/String;I)I";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getSizeKB' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getSizeKB", "(J)Ljava/lang/String;", "")]
		public static unsafe string GetSizeKB (long p0)
		{
			// A long in and a string out, with no references to release but the result's, which
			// GetString handles.
			const string __id = "getSizeKB.(J)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Any formatting of the size text is done in Java; this line only converts the
			// returned string.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getSizeMB' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getSizeMB", "(J)Ljava/lang/String;", "")]
		public static unsafe string GetSizeMB (long p0)
		{
			// Same as GetSizeKB under its own key; the two share no state.
			const string __id = "getSizeMB.(J)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getSystemVersion' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("getSystemVersion", "(Landroid/content/Context;I)I", "")]
		public static unsafe int GetSystemVersion (global::Android.Content.Context p0, int p1)
		{
			// Context by handle plus an int value; the int result is returned once the finally
			// block has kept p0 alive.
			const string __id = "getSystemVersion.(Landroid/content/Context;I)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getTopActivityName' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getTopActivityName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetTopActivityName (global::Android.Content.Context p0)
		{
			// Context in, string out, like GetLine1Number.
			const string __id = "getTopActivityName.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The string is copied and its reference released; a null return stays null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='getUuidRandom' and count(parameter)=0]"
		[Register ("getUuidRandom", "()[B", "")]
		public static unsafe byte[] GetUuidRandom ()
		{
			// Takes no arguments and needs no finally block: the only reference involved is the
			// returned array, which GetArray releases.
			const string __id = "getUuidRandom.()[B";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The bytes are copied into a new managed array, so the array handed back is
			// independent of Java.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='guessHttpContinueRecvLength' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("guessHttpContinueRecvLength", "(I)I", "")]
		public static unsafe int GuessHttpContinueRecvLength (int p0)
		{
			// A single int in and an int out. No reference is created, so the wrapper is three
			// plain steps.
			const string __id = "guessHttpContinueRecvLength.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeInt32Method (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='guessHttpRecvLength' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("guessHttpRecvLength", "(I)I", "")]
		public static unsafe int GuessHttpRecvLength (int p0)
		{
			// Same form as GuessHttpContinueRecvLength with its own key.
			const string __id = "guessHttpRecvLength.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeInt32Method (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='guessHttpSendLength' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("guessHttpSendLength", "(I)I", "")]
		public static unsafe int GuessHttpSendLength (int p0)
		{
			// Another int-to-int wrapper; any calculation happens in Java.
			const string __id = "guessHttpSendLength.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeInt32Method (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='guessTcpConnectLength' and count(parameter)=0]"
		[Register ("guessTcpConnectLength", "()I", "")]
		public static unsafe int GuessTcpConnectLength ()
		{
			// No arguments and an int result; null stands for the empty argument block.
			const string __id = "guessTcpConnectLength.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='guessTcpDisconnectLength' and count(parameter)=0]"
		[Register ("guessTcpDisconnectLength", "()I", "")]
		public static unsafe int GuessTcpDisconnectLength ()
		{
			// Same as GuessTcpConnectLength under a different key.
			const string __id = "guessTcpDisconnectLength.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='guessTcpRecvLength' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("guessTcpRecvLength", "(I)I", "")]
		public static unsafe int GuessTcpRecvLength (int p0)
		{
			// Int in, int out, passed by value through a one-slot block.
			const string __id = "guessTcpRecvLength.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeInt32Method (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='guessTcpSendLength' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("guessTcpSendLength", "(I)I", "")]
		public static unsafe int GuessTcpSendLength (int p0)
		{
			// The last of the guess* group, identical in shape to the others.
			const string __id = "guessTcpSendLength.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeInt32Method (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='installPack' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
		[Register ("installPack", "(Ljava/lang/String;Landroid/content/Context;)V", "")]
		public static unsafe void InstallPack (string p0, global::Android.Content.Context p1)
		{
			// The path string gets a local reference and the Context goes by handle. The void call
			// returns nothing, and both kinds of cleanup still run if Java throws.
			const string __id = "installPack.(Ljava/lang/String;Landroid/content/Context;)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isAlpha' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("isAlpha", "(C)Z", "")]
		public static unsafe bool IsAlpha (char p0)
		{
			// "C" is one 16-bit UTF-16 code unit, matching C# char, so a character outside the
			// Basic Multilingual Plane cannot be passed as one value; only one surrogate half can.
			const string __id = "isAlpha.(C)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isChinese' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("isChinese", "(C)Z", "")]
		public static unsafe bool IsChinese (char p0)
		{
			// Same char marshaling as IsAlpha: one UTF-16 unit in, a boolean out.
			const string __id = "isChinese.(C)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isImgFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isImgFile", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsImgFile (string p0)
		{
			// A path string in, a boolean out; the string's local reference is the only thing to
			// free.
			const string __id = "isImgFile.(Ljava/lang/String;)Z";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isIntentAvailable' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[Register ("isIntentAvailable", "(Landroid/content/Context;Landroid/content/Intent;)Z", "")]
		public static unsafe bool IsIntentAvailable (global::Android.Content.Context p0, global::Android.Content.Intent p1)
		{
			// Both the Context and the Intent go across by handle, so both get KeepAlive and
			// neither has a local reference to delete.
			const string __id = "isIntentAvailable.(Landroid/content/Context;Landroid/content/Intent;)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isLockScreen' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isLockScreen", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsLockScreen (global::Android.Content.Context p0)
		{
			// Context by handle, boolean result; KeepAlive alone covers cleanup.
			const string __id = "isLockScreen.(Landroid/content/Context;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isNightTime' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("isNightTime", "(III)Z", "")]
		public static unsafe bool IsNightTime (int p0, int p1, int p2)
		{
			// Three ints in the order of the "(III)Z" signature. Their meaning and the range
			// checks on them are left to the Java method.
			const string __id = "isNightTime.(III)Z";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isNullOrNil' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("isNullOrNil", "([B)Z", "")]
		public static unsafe bool IsNullOrNil (byte[] p0)
		{
			// This overload is picked by argument type in C# and by the "([B)Z" key in Java. A
			// bare null literal is ambiguous between this and the string overload and needs a cast
			// to compile.
			const string __id = "isNullOrNil.([B)Z";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				// Copy-back and delete happen only when an array was passed, matching the NewArray
				// above.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isNullOrNil' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isNullOrNil", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsNullOrNil (string p0)
		{
			// The string overload: its local reference is always deleted, since NewString's result
			// is released regardless of the call's outcome.
			const string __id = "isNullOrNil.(Ljava/lang/String;)Z";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isNum' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("isNum", "(C)Z", "")]
		public static unsafe bool IsNum (char p0)
		{
			// Char in, boolean out, with no allocation, like IsAlpha.
			const string __id = "isNum.(C)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isProcessRunning' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("isProcessRunning", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsProcessRunning (global::Android.Content.Context p0, string p1)
		{
			// Context by handle and name string by local reference; each gets the matching cleanup
			// in finally.
			const string __id = "isProcessRunning.(Landroid/content/Context;Ljava/lang/String;)Z";
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isSDCardHaveEnoughSpace' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("isSDCardHaveEnoughSpace", "(J)Z", "")]
		public static unsafe bool IsSDCardHaveEnoughSpace (long p0)
		{
			// A long in and a boolean out; the long fills the "J" slot directly.
			const string __id = "isSDCardHaveEnoughSpace.(J)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isServiceRunning' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("isServiceRunning", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsServiceRunning (global::Android.Content.Context p0, string p1)
		{
			// Same layout and cleanup as IsProcessRunning, under a different key.
			const string __id = "isServiceRunning.(Landroid/content/Context;Ljava/lang/String;)Z";
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isTopActivity' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isTopActivity", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsTopActivity (global::Android.Content.Context p0)
		{
			// Context in, boolean out; only KeepAlive is needed.
			const string __id = "isTopActivity.(Landroid/content/Context;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isTopApplication' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isTopApplication", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsTopApplication (global::Android.Content.Context p0)
		{
			// Same form as IsTopActivity.
			const string __id = "isTopApplication.(Landroid/content/Context;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isValidAccount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isValidAccount", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsValidAccount (string p0)
		{
			// String in, boolean out. No length check is made in C#, so MinAccountLength and
			// MaxAccountLength are not applied here.
			const string __id = "isValidAccount.(Ljava/lang/String;)Z";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isValidEmail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isValidEmail", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsValidEmail (string p0)
		{
			// Same string-to-boolean marshaling under its own key.
			const string __id = "isValidEmail.(Ljava/lang/String;)Z";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isValidPassword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isValidPassword", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsValidPassword (string p0)
		{
			// Like IsValidAccount; this wrapper does not apply MinPasswordLength or
			// MaxPasswordLength itself.
			const string __id = "isValidPassword.(Ljava/lang/String;)Z";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='isValidQQNum' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isValidQQNum", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsValidQQNum (string p0)
		{
			// Same string-to-boolean pattern again.
			const string __id = "isValidQQNum.(Ljava/lang/String;)Z";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='jump' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("jump", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool Jump (global::Android.Content.Context p0, string p1)
		{
			// Context by handle and string by local reference, with a boolean result from Java.
			const string __id = "jump.(Landroid/content/Context;Ljava/lang/String;)Z";
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='listToString' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.lang.String']]"
		[Register ("listToString", "(Ljava/util/List;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ListToString (global::System.Collections.Generic.IList<string> p0, string p1)
		{
			const string __id = "listToString.(Ljava/util/List;Ljava/lang/String;)Ljava/lang/String;";
			// JavaList<string>.ToLocalJniHandle turns the IList into a java.util.List local
			// reference. Both references created on this line are deleted in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0), native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The joined text comes back as a managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p0 reachable until Java has finished with the list.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='mapToXml' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.LinkedHashMap']]"
		[Register ("mapToXml", "(Ljava/lang/String;Ljava/util/LinkedHashMap;)Ljava/lang/String;", "")]
		public static unsafe string MapToXml (string p0, global::Java.Util.LinkedHashMap p1)
		{
			// The LinkedHashMap is already a Java object, so its handle is passed without
			// conversion and kept alive; only the string needs a local reference.
			const string __id = "mapToXml.(Ljava/lang/String;Ljava/util/LinkedHashMap;)Ljava/lang/String;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The string result is copied out before the finally block releases native_p0.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='milliSecondsToNow' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("milliSecondsToNow", "(J)J", "")]
		public static unsafe long MilliSecondsToNow (long p0)
		{
			// A long in and a long out, passed by value.
			const string __id = "milliSecondsToNow.(J)J";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeInt64Method (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='nowMilliSecond' and count(parameter)=0]"
		[Register ("nowMilliSecond", "()J", "")]
		public static unsafe long NowMilliSecond ()
		{
			// No arguments and a 64-bit result; null stands for the argument block.
			const string __id = "nowMilliSecond.()J";
			return _members.StaticMethods.InvokeInt64Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='nowSecond' and count(parameter)=0]"
		[Register ("nowSecond", "()J", "")]
		public static unsafe long NowSecond ()
		{
			// Same form as NowMilliSecond under its own key.
			const string __id = "nowSecond.()J";
			return _members.StaticMethods.InvokeInt64Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='nullAs' and count(parameter)=2 and parameter[1][@type='java.lang.Boolean'] and parameter[2][@type='boolean']]"
		[Register ("nullAs", "(Ljava/lang/Boolean;Z)Z", "")]
		public static unsafe bool NullAs (global::Java.Lang.Boolean p0, bool p1)
		{
			// The NullAs overloads differ by Java box type; C# picks one from the static argument
			// types and each sends a different signature key. A null Java.Lang.Boolean reaches
			// Java as a null reference.
			const string __id = "nullAs.(Ljava/lang/Boolean;Z)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='nullAs' and count(parameter)=2 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='int']]"
		[Register ("nullAs", "(Ljava/lang/Integer;I)I", "")]
		public static unsafe int NullAs (global::Java.Lang.Integer p0, int p1)
		{
			// Integer overload: a boxed Java Integer by handle and a plain int, with an int
			// result.
			const string __id = "nullAs.(Ljava/lang/Integer;I)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='nullAs' and count(parameter)=2 and parameter[1][@type='java.lang.Long'] and parameter[2][@type='long']]"
		[Register ("nullAs", "(Ljava/lang/Long;J)J", "")]
		public static unsafe long NullAs (global::Java.Lang.Long p0, long p1)
		{
			// Long overload: the second slot and the result are 64-bit, as "J" in the key
			// requires.
			const string __id = "nullAs.(Ljava/lang/Long;J)J";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				return _members.StaticMethods.InvokeInt64Method (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='nullAs' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("nullAs", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string NullAs (string p0, string p1)
		{
			// String overload: both strings become local references and are deleted in finally,
			// and the result is copied back.
			const string __id = "nullAs.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0), native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='nullAsFalse' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("nullAsFalse", "(Ljava/lang/Boolean;)Z", "")]
		public static unsafe bool NullAsFalse (global::Java.Lang.Boolean p0)
		{
			// A boxed Boolean by handle, possibly null, with a boolean result.
			const string __id = "nullAsFalse.(Ljava/lang/Boolean;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='nullAsInt' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
		[Register ("nullAsInt", "(Ljava/lang/Object;I)I", "")]
		public static unsafe int NullAsInt (global::Java.Lang.Object p0, int p1)
		{
			// Accepts any Java.Lang.Object; its handle, or null, goes in slot 0 and the int
			// default in slot 1.
			const string __id = "nullAsInt.(Ljava/lang/Object;I)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='nullAsNil' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("nullAsNil", "(Ljava/lang/Integer;)I", "")]
		public static unsafe int NullAsNil (global::Java.Lang.Integer p0)
		{
			// Integer overload of NullAsNil: one handle in, int out.
			const string __id = "nullAsNil.(Ljava/lang/Integer;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='nullAsNil' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		[Register ("nullAsNil", "(Ljava/lang/Long;)J", "")]
		public static unsafe long NullAsNil (global::Java.Lang.Long p0)
		{
			// Long overload: same as the Integer one but read with InvokeInt64Method.
			const string __id = "nullAsNil.(Ljava/lang/Long;)J";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.StaticMethods.InvokeInt64Method (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='nullAsNil' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("nullAsNil", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string NullAsNil (string p0)
		{
			// String overload: one string reference created and freed, and a string copied back.
			const string __id = "nullAsNil.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='nullAsTrue' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("nullAsTrue", "(Ljava/lang/Boolean;)Z", "")]
		public static unsafe bool NullAsTrue (global::Java.Lang.Boolean p0)
		{
			// Mirrors NullAsFalse with a different key.
			const string __id = "nullAsTrue.(Ljava/lang/Boolean;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='parseIni' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseIni", "(Ljava/lang/String;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> ParseIni (string p0)
		{
			// The string goes across as a local reference, and the result comes back as a Java
			// map.
			const string __id = "parseIni.(Ljava/lang/String;)Ljava/util/Map;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// FromJniHandle wraps the returned java.util.Map in a JavaDictionary, so reads and
				// writes on the returned dictionary go through JNI to that Java map.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='parseXml' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("parseXml", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> ParseXml (string p0, string p1, string p2)
		{
			const string __id = "parseXml.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/Map;";
			// Three strings become three local references on one line; all three are deleted in
			// finally whether or not the call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0), native_p1 = global::Android.Runtime.JNIEnv.NewString (p1), native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Same map wrapping as ParseIni, taking ownership of the returned reference.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='playSound' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("playSound", "(Landroid/content/Context;I)V", "")]
		public static unsafe void PlaySound (global::Android.Content.Context p0, int p1)
		{
			// Context by handle plus an int, with no result. Only KeepAlive is needed afterward.
			const string __id = "playSound.(Landroid/content/Context;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='playSound' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='android.media.MediaPlayer.OnCompletionListener']]"
		[Register ("playSound", "(Landroid/content/Context;ILandroid/media/MediaPlayer$OnCompletionListener;)Landroid/media/MediaPlayer;", "")]
		public static unsafe global::Android.Media.MediaPlayer PlaySound (global::Android.Content.Context p0, int p1, global::Android.Media.MediaPlayer.IOnCompletionListener p2)
		{
			// Adds a completion listener and returns a MediaPlayer wrapper.
			const string __id = "playSound.(Landroid/content/Context;ILandroid/media/MediaPlayer$OnCompletionListener;)Landroid/media/MediaPlayer;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				// The listener is cast to Java.Lang.Object to reach its Handle, so an
				// implementation not derived from Java.Lang.Object throws InvalidCastException
				// here. A null listener passes as Java null.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The MediaPlayer is wrapped with ownership of its reference and may be null.
				return global::Java.Lang.Object.GetObject<global::Android.Media.MediaPlayer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				// Both the Context and the listener stay reachable until the call returns.
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='playSound' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='android.media.MediaPlayer.OnCompletionListener']]"
		[Register ("playSound", "(Landroid/content/Context;IZLandroid/media/MediaPlayer$OnCompletionListener;)Landroid/media/MediaPlayer;", "")]
		public static unsafe global::Android.Media.MediaPlayer PlaySound (global::Android.Content.Context p0, int p1, bool p2, global::Android.Media.MediaPlayer.IOnCompletionListener p3)
		{
			// Like the three-argument overload, with a boolean inserted in slot 2 before the
			// listener.
			const string __id = "playSound.(Landroid/content/Context;IZLandroid/media/MediaPlayer$OnCompletionListener;)Landroid/media/MediaPlayer;";
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// The same cast rule applies to p3 as to the listener in the overload above.
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Media.MediaPlayer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='processXml' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("processXml", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ProcessXml (string p0)
		{
			// String in, string out; the argument's reference is freed in finally.
			const string __id = "processXml.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='readFromFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("readFromFile", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] ReadFromFile (string p0)
		{
			// A path string in, a Java byte[] out.
			const string __id = "readFromFile.(Ljava/lang/String;)[B";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The file contents returned by Java are copied into a managed array and the
				// reference released; a null return gives null.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='saveBitmapToImage' and count(parameter)=5 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap.CompressFormat'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register ("saveBitmapToImage", "(Landroid/graphics/Bitmap;ILandroid/graphics/Bitmap$CompressFormat;Ljava/lang/String;Z)V", "")]
		public static unsafe void SaveBitmapToImage (global::Android.Graphics.Bitmap p0, int p1, global::Android.Graphics.Bitmap.CompressFormat p2, string p3, bool p4)
		{
			// CompressFormat is a Java enum wrapper, so it is passed by Handle like the Bitmap and
			// kept alive; only the path string needs a local reference.
			const string __id = "saveBitmapToImage.(Landroid/graphics/Bitmap;ILandroid/graphics/Bitmap$CompressFormat;Ljava/lang/String;Z)V";
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Releases the path string; p0 and p2 are kept alive rather than deleted, because
				// their references belong to their wrappers.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='saveBitmapToImage' and count(parameter)=6 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap.CompressFormat'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='boolean']]"
		[Register ("saveBitmapToImage", "(Landroid/graphics/Bitmap;ILandroid/graphics/Bitmap$CompressFormat;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public static unsafe void SaveBitmapToImage (global::Android.Graphics.Bitmap p0, int p1, global::Android.Graphics.Bitmap.CompressFormat p2, string p3, string p4, bool p5)
		{
			// The six-argument overload adds a second string in slot 4. Both strings get local
			// references and both are deleted in finally.
			const string __id = "saveBitmapToImage.(Landroid/graphics/Bitmap;ILandroid/graphics/Bitmap$CompressFormat;Ljava/lang/String;Ljava/lang/String;Z)V";
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3), native_p4 = global::Android.Runtime.JNIEnv.NewString (p4);
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (p5);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='secondsToMilliSeconds' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("secondsToMilliSeconds", "(I)J", "")]
		public static unsafe long SecondsToMilliSeconds (int p0)
		{
			// An int goes in as "I" and the Java long result comes back through InvokeInt64Method;
			// there is nothing to release.
			const string __id = "secondsToMilliSeconds.(I)J";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeInt64Method (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='secondsToNow' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("secondsToNow", "(J)J", "")]
		public static unsafe long SecondsToNow (long p0)
		{
			// A long in and a long out, by value.
			const string __id = "secondsToNow.(J)J";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeInt64Method (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='selectPicture' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("selectPicture", "(Landroid/content/Context;I)V", "")]
		public static unsafe void SelectPicture (global::Android.Content.Context p0, int p1)
		{
			// Context by handle plus an int, with a void result.
			const string __id = "selectPicture.(Landroid/content/Context;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='shake' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("shake", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void Shake (global::Android.Content.Context p0, bool p1)
		{
			// Context by handle plus a bool, with a void result.
			const string __id = "shake.(Landroid/content/Context;Z)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='splitToIntArray' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("splitToIntArray", "(Ljava/lang/String;)[I", "")]
		public static unsafe int[] SplitToIntArray (string p0)
		{
			// The string goes across as a local reference, and an int array comes back.
			const string __id = "splitToIntArray.(Ljava/lang/String;)[I";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetArray with typeof (int) copies the Java int[] into a managed int[] and frees
				// its reference.
				return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='stringsToList' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("stringsToList", "([Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<string> StringsToList (string[] p0)
		{
			// NewArray builds a Java String[] from p0. Afterwards the finally block copies
			// elements back into p0, so p0's entries can change if Java modifies the array.
			const string __id = "stringsToList.([Ljava/lang/String;)Ljava/util/List;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned java.util.List is wrapped as a JavaList<string> that owns the
				// reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Skipped for a null p0, because then there is no Java array to copy from.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='ticksToNow' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("ticksToNow", "(J)J", "")]
		public static unsafe long TicksToNow (long p0)
		{
			// A long in and a long out.
			const string __id = "ticksToNow.(J)J";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeInt64Method (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='transClickToSelect' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View']]"
		[Register ("transClickToSelect", "(Landroid/view/View;Landroid/view/View;)V", "")]
		public static unsafe void TransClickToSelect (global::Android.Views.View p0, global::Android.Views.View p1)
		{
			// Both Views are passed by handle and both are kept alive; nothing is returned.
			const string __id = "transClickToSelect.(Landroid/view/View;Landroid/view/View;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='writeToFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("writeToFile", "(Ljava/lang/String;[B)Z", "")]
		public static unsafe bool WriteToFile (string p0, byte[] p1)
		{
			// The path becomes a Java string and the bytes a new Java byte[]; the boolean result
			// follows "Z" in the signature.
			const string __id = "writeToFile.(Ljava/lang/String;[B)Z";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0), native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// p0's reference is freed first; p1's copy-back and delete run only when p1 is not
				// null, matching the NewArray for it.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='Util']/method[@name='writeToFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("writeToFile", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void WriteToFile (string p0, string p1)
		{
			// The overload with two strings returns void, unlike the byte[] overload, which
			// returns a boolean.
			const string __id = "writeToFile.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0), native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both string references are released even if the write throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
