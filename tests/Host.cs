using Android.OS;
using Com.Tencent.MM.Sdk.Platformtools;

namespace Shared.Droid.Tests;

// What an app has: a runnable of its own, and a main looper run on a thread of its own.
class Runnable : Java.Lang.Object, Java.Lang.IRunnable {
	readonly Action run;

	public Runnable (Action run)
	{
		this.run = run;
	}

	public void Run () => run ();
}

static class Host {
	static readonly Lazy<Thread> main = new (() => {
		using var ready = new ManualResetEventSlim ();
		var thread = new Thread (() => {
			Looper.PrepareMainLooper ();
			ready.Set ();
			Looper.Loop ();
		}) { IsBackground = true, Name = "main" };
		thread.Start ();
		ready.Wait ();
		return thread;
	});

	public static Thread MainThread => main.Value;

	// Runs the action on the main thread and waits for it.
	public static T OnMain<T> (Func<T> func)
	{
		_ = MainThread;
		var done = new TaskCompletionSource<T> ();
		MMHandlerThread.PostToMainThread (new Runnable (() => done.SetResult (func ())));
		return done.Task.Result;
	}
}
