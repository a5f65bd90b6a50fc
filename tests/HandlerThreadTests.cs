/*
 * Exercises MMHandlerThread's worker looper and its static main-thread posting against Host's main
 * looper thread. xUnit builds a fresh instance per test, and the constructor points the static
 * main-thread ID at Host.MainThread, which also starts that looper on first use. Work and
 * ResetDone record the thread each callback ran on, so assertions compare threads by reference.
 * Posting calls return 0 when queued and -1 for a null runnable.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using Com.Tencent.MM.Sdk.Platformtools;

namespace Shared.Droid.Tests;

// MMHandlerThread's calls under the host's main looper, then the branches they rest on.
public class HandlerThreadTests {
	/// <summary>
	/// Upper bound for waits across threads, so a hang fails the test instead of blocking the run.
	/// </summary>
	static readonly TimeSpan wait = TimeSpan.FromSeconds (10);
	/// <summary>
	/// One worker per test instance; Reset and SyncReset replace its looper thread.
	/// </summary>
	readonly MMHandlerThread worker = new ();

	public HandlerThreadTests ()
	{
		MMHandlerThread.SetMainThreadID (Host.MainThread.ManagedThreadId);
	}

	// The thread that the worker runs its next runnable on.
	Thread NextWorkerThread ()
	{
		var ran = new TaskCompletionSource<Thread> ();
		// Task.Result blocks with no timeout until the runnable has run on the worker.
		Assert.Equal (0, worker.PostToWorker (new Runnable (() => ran.SetResult (Thread.CurrentThread))));
		return ran.Task.Result;
	}

	[Fact]
	public void Worker ()
	{
		// The runnable runs on the looper's own thread, which is not the test thread, and
		// WorkerHandler is bound to that same looper.
		Assert.Same (worker.Looper.Thread, NextWorkerThread ());
		Assert.NotSame (Thread.CurrentThread, worker.Looper.Thread);
		Assert.Same (worker.Looper, worker.WorkerHandler.Looper);
	}

	[Fact]
	public void WaitWork ()
	{
		var work = new Work (true);
		// Work answers true, so DoInBackground on the worker is followed by OnPostExecute on the
		// main thread, in that order.
		Assert.Equal (0, worker.PostAtFrontOfWorker (work));
		Assert.True (work.PostExecuted.Wait (wait));
		Assert.Equal (new [] { ("doInBackground", worker.Looper.Thread), ("onPostExecute", Host.MainThread) }, work.Calls);
	}

	[Fact]
	public void Reset ()
	{
		var old = worker.Looper.Thread;
		var work = new Work (false);
		// Reset starts a new looper thread and runs the work's background step on it; the old
		// thread was captured first for comparison.
		Assert.Equal (0, worker.Reset (work));
		Assert.True (work.InBackground.Wait (wait));
		Assert.Same (worker.Looper.Thread, work.Calls.Single ().Thread);
		Assert.NotSame (old, worker.Looper.Thread);

		var before = worker.Looper.Thread;
		var callback = new ResetDone ();
		// SyncReset runs its callback on the calling thread before returning, and the previous
		// looper thread has already ended, so IsAlive is false without waiting.
		Assert.Equal (0, worker.SyncReset (callback));
		Assert.Equal (new [] { Thread.CurrentThread }, callback.Threads);
		Assert.False (before.IsAlive);
	}

	[Fact]
	public void MainThread ()
	{
		Assert.Equal (Host.MainThread.ManagedThreadId, MMHandlerThread.MainThreadID);
		// IsMainThread compares the current thread with MainThreadID: true inside Host.OnMain,
		// false on the test thread.
		Assert.True (Host.OnMain (() => MMHandlerThread.IsMainThread));
		Assert.False (MMHandlerThread.IsMainThread);
		var ran = new BlockingCollection<string> ();
		// 30 × 24 × 3600 × 1000 = 2,592,000,000 ms, beyond int range, hence the long literal; this
		// runnable never arrives during the test.
		MMHandlerThread.PostToMainThreadDelayed (new Runnable (() => ran.Add ("in 30 days")), 30L * 24 * 3600 * 1000);
		MMHandlerThread.PostToMainThreadDelayed (new Runnable (() => ran.Add ("delayed")), 300);
		var clock = Stopwatch.StartNew ();
		// The undelayed post is taken first although it was queued last. The 300 ms post needs
		// only 250 ms of stopwatch time because the clock started after it was queued.
		MMHandlerThread.PostToMainThread (new Runnable (() => ran.Add (Thread.CurrentThread == Host.MainThread ? "now, on main" : "now, elsewhere")));
		Assert.Equal ("now, on main", ran.Take ());
		Assert.Equal ("delayed", ran.Take ());
		Assert.True (clock.ElapsedMilliseconds >= 250);
		Assert.Equal ("now", Host.OnMain (() => "now"));
	}

	[Fact]
	public async Task WorkThatAnswersFalseIsNotPostExecuted ()
	{
		var work = new Work (false);
		Assert.Equal (0, worker.PostAtFrontOfWorker (work));
		// onPostExecute would have been posted to the main thread before this runnable reaches it
		var after = new TaskCompletionSource ();
		worker.PostToWorker (new Runnable (() => MMHandlerThread.PostToMainThread (new Runnable (after.SetResult))));
		await after.Task.WaitAsync (wait);
		// DoInBackground answered false, so only the background step is recorded.
		Assert.Equal (new [] { "doInBackground" }, work.Calls.Select (c => c.Method));
	}

	[Fact]
	public void WaitWorkGoesAheadOfQueuedWork ()
	{
		using var gate = new ManualResetEventSlim ();
		var order = new BlockingCollection<string> ();
		// The gate parks the worker so the next runnable and the work sit in its queue together,
		// and the work must jump ahead.
		worker.PostToWorker (new Runnable (() => gate.Wait ()));
		worker.PostToWorker (new Runnable (() => order.Add ("queued")));
		var work = new Work (false, () => order.Add ("front"));
		worker.PostAtFrontOfWorker (work);
		// Releasing the gate lets the worker drain its queue; each Take blocks until an entry
		// arrives.
		gate.Set ();
		Assert.Equal (new [] { "front", "queued" }, new [] { order.Take (), order.Take () });
	}

	[Fact]
	public void WorkPostedAfterAResetRunsOnTheNewWorker ()
	{
		var old = NextWorkerThread ();
		// Reset accepts null work and still swaps threads, so later posts go to the new looper.
		Assert.Equal (0, worker.Reset (null));
		var now = NextWorkerThread ();
		Assert.NotSame (old, now);
		Assert.Same (worker.Looper.Thread, now);
		worker.SyncReset (null);
		Assert.NotSame (now, NextWorkerThread ());
		Assert.Equal (-1, worker.PostToWorker (null));
	}

	[Fact]
	public void IsMainThreadFollowsTheMainThreadID ()
	{
		// Setting MainThreadID to the test thread flips IsMainThread on both threads;
		// SetMainThreadID puts Host's thread back.
		MMHandlerThread.MainThreadID = Environment.CurrentManagedThreadId;
		Assert.True (MMHandlerThread.IsMainThread);
		Assert.False (Host.OnMain (() => MMHandlerThread.IsMainThread));
		MMHandlerThread.SetMainThreadID (Host.MainThread.ManagedThreadId);
		Assert.False (MMHandlerThread.IsMainThread);
	}

	/// <summary>
	/// DoInBackground's answer decides whether OnPostExecute follows. Calls is concurrent because
	/// the two callbacks run on different threads, and the events let tests wait for each step.
	/// </summary>
	class Work : Java.Lang.Object, MMHandlerThread.IWaitWorkThread {
		readonly bool answer;
		readonly Action inBackground;

		public Work (bool answer, Action inBackground = null)
		{
			this.answer = answer;
			this.inBackground = inBackground;
		}

		public ConcurrentQueue<(string Method, Thread Thread)> Calls { get; } = new ();
		public ManualResetEventSlim InBackground { get; } = new ();
		public ManualResetEventSlim PostExecuted { get; } = new ();

		public bool DoInBackground ()
		{
			Calls.Enqueue (("doInBackground", Thread.CurrentThread));
			inBackground?.Invoke ();
			InBackground.Set ();
			return answer;
		}

		public bool OnPostExecute ()
		{
			Calls.Enqueue (("onPostExecute", Thread.CurrentThread));
			PostExecuted.Set ();
			return true;
		}
	}

	/// <summary>
	/// Records the thread the reset callback runs on.
	/// </summary>
	class ResetDone : Java.Lang.Object, MMHandlerThread.IResetCallback {
		public List<Thread> Threads { get; } = new ();

		public void Callback () => Threads.Add (Thread.CurrentThread);
	}
}
