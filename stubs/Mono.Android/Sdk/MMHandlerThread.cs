// Stand-in for the SDK jar's com.tencent.mm.sdk.platformtools.MMHandlerThread (the Java side), written from the binding.
using System.Threading;
using Android.OS;
using Java.Interop;
using Java.Lang;

namespace com.tencent.mm.sdk.platformtools {

	// A worker thread with its own looper, and posting to the main looper that the program runs.
	// The int results: 0 when the work was posted, -1 when it was not (no work, or a worker that has quit).
	public class MMHandlerThread {
		public static long mainThreadID = -1;
		Thread thread;
		Looper looper;
		Handler handler;

		public MMHandlerThread ()
		{
			Start ();
		}

		void Start ()
		{
			using var ready = new ManualResetEventSlim ();
			thread = new Thread (() => {
				Looper.Prepare ();
				looper = Looper.MyLooper ();
				handler = new Handler (looper);
				ready.Set ();
				Looper.Loop ();
			}) { IsBackground = true, Name = "MMHandlerThread" };
			thread.Start ();
			ready.Wait ();
		}

		public Looper getLooper () => looper;

		public Handler getWorkerHandler () => handler;

		public int postToWorker (IRunnable runnable) => runnable != null && handler.Post (runnable.Run) ? 0 : -1;

		// doInBackground on the worker, then, when it answers true, onPostExecute on the main thread.
		public int postAtFrontOfWorker (object waitWork)
		{
			return waitWork != null && handler.PostAtFrontOfQueue (() => {
				if ((bool) JniCall.CallOut (waitWork, "doInBackground", "()Z"))
					new Handler (Looper.MainLooper).Post (() => JniCall.CallOut (waitWork, "onPostExecute", "()Z"));
			}) ? 0 : -1;
		}

		// A new worker in place of the old one, which quits; the given work, if any, goes first on the new one.
		public int reset (object waitWork)
		{
			looper.Quit ();
			Start ();
			return waitWork == null ? 0 : postAtFrontOfWorker (waitWork);
		}

		// As reset, once the old worker has ended; then the callback.
		public int syncReset (object callback)
		{
			var old = thread;
			looper.Quit ();
			old.Join ();
			Start ();
			if (callback != null)
				JniCall.CallOut (callback, "callback", "()V");
			return 0;
		}

		public static void postToMainThread (IRunnable runnable) => new Handler (Looper.MainLooper).Post (runnable.Run);

		public static void postToMainThreadDelayed (IRunnable runnable, long delayMillis) => new Handler (Looper.MainLooper).PostDelayed (runnable.Run, delayMillis);

		public static bool isMainThread () => Thread.CurrentThread.ManagedThreadId == mainThreadID;

		public static void setMainThreadID (long id) => mainThreadID = id;

		public interface IWaitWorkThread {
			bool doInBackground ();
			bool onPostExecute ();
		}

		public interface ResetCallback {
			void callback ();
		}
	}
}
