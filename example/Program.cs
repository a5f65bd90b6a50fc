// The host's part of an app (a context, a main looper on a thread of its own) and a few calls through the binding.
using Android.Content;
using Android.OS;
using Android.Runtime;
using Com.Tencent.MM.Sdk.Platformtools;
using Com.Tencent.MM.Sdk.Plugin;
using Com.Tencent.MM.Sdk.Storage;

// Exercises the binding from the host side: a named entry lock, the hex and email helpers,
// permission checks on a hand-built context, posts to a worker and to a main looper on its own
// thread, a played phone call, and a Java-side getDBInfo call answered by a managed override. The
// main looper must be running before anything posts to it, and it is quit last.
Console.WriteLine ($"Lock (\"entry\"): {MMEntryLock.Lock ("entry")}");
Console.WriteLine ($"IsLocked (\"entry\"): {MMEntryLock.IsLocked ("entry")}");
Console.WriteLine ($"Lock (\"entry\") again: {MMEntryLock.Lock ("entry")}");
MMEntryLock.Unlock ("entry");
Console.WriteLine ($"Unlock (\"entry\"), then IsLocked: {MMEntryLock.IsLocked ("entry")}");

string hex = Util.EncodeHexString (new byte [] { 0xca, 0xfe, 0x01 });
Console.WriteLine ($"EncodeHexString (ca fe 01): {hex}; DecodeHexString back: {BitConverter.ToString (Util.DecodeHexString (hex))}");
Console.WriteLine ($"IsValidEmail (\"a@b.cn\"): {Util.IsValidEmail ("a@b.cn")}; IsValidEmail (\"a@b\"): {Util.IsValidEmail ("a@b")}");

var context = new Context { PackageName = "com.example.app" };
// Only INTERNET is granted, so the two checks below compare a granted permission with an ungranted
// one.
context.GrantedPermissions.Add ("android.permission.INTERNET");
Console.WriteLine ($"CheckPermission INTERNET: {Util.CheckPermission (context, "android.permission.INTERNET")}; CAMERA: {Util.CheckPermission (context, "android.permission.CAMERA")}");

Looper mainLooper = null;
using (var ready = new ManualResetEventSlim ()) {
	new Thread (() => {
		Looper.PrepareMainLooper ();
		mainLooper = Looper.MyLooper ();
		// The looper thread's managed ID is handed over here, before ready is set, so the posts
		// below already see it.
		MMHandlerThread.SetMainThreadID (Environment.CurrentManagedThreadId);
		ready.Set ();
		Looper.Loop ();
	}) { Name = "main" }.Start ();
	// Blocks until mainLooper is assigned; Loop then keeps that thread running until Quit.
	ready.Wait ();
}
var worker = new MMHandlerThread ();
// Counts two signals, one per runnable, so Wait returns only after both have run.
using (var done = new CountdownEvent (2)) {
	worker.PostToWorker (new Runnable (() => { Console.WriteLine ($"PostToWorker ran on '{Thread.CurrentThread.Name}', IsMainThread {MMHandlerThread.IsMainThread}"); done.Signal (); }));
	MMHandlerThread.PostToMainThread (new Runnable (() => { Console.WriteLine ($"PostToMainThread ran on '{Thread.CurrentThread.Name}', IsMainThread {MMHandlerThread.IsMainThread}"); done.Signal (); }));
	done.Wait ();
}

var watcher = new PhoneStatusWatcher ();
watcher.Begin (context);
watcher.PhoneCall += (sender, e) => Console.WriteLine ($"PhoneCall: state {e.P0}, IsCalling {PhoneStatusWatcher.IsCalling}");
// Each assignment changes the value (IDLE 0, then RINGING 1, then back to 0), so Context raises
// CallStateChanged twice; setting an equal value would raise nothing.
context.CallState = 1;
context.CallState = 0;
watcher.End ();

var profile = new Profile ();
// Looks up getDBInfo by the same name and signature that BaseProfile registers, so the Java-side
// call reaches Profile's override through n_GetDBInfo.
IntPtr getDBInfo = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (profile.Handle), "getDBInfo", "()Lcom/tencent/mm/sdk/storage/IAutoDBItem$MAutoDBInfo;");
var info = Java.Lang.Object.GetObject<IAutoDBItem.MAutoDBInfo> (JNIEnv.CallObjectMethod (profile.Handle, getDBInfo), JniHandleOwnership.TransferLocalRef);
Console.WriteLine ($"getDBInfo asked from the Java side returned the profile's own DBInfo: {ReferenceEquals (info, profile.Info)}");

mainLooper.Quit ();

class Runnable : Java.Lang.Object, Java.Lang.IRunnable {
	readonly Action run;

	public Runnable (Action run)
	{
		this.run = run;
	}

	public void Run () => run ();
}

class Profile : BaseProfile {
	public readonly IAutoDBItem.MAutoDBInfo Info = new ();

	protected override IAutoDBItem.MAutoDBInfo DBInfo => Info;
}
