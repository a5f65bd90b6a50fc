// Stand-ins for the Android device and Mono.Android's Android.* bindings, which cannot be had here: plain state
// that the Java side reads or changes, with setters that let a program or a test play the device. Each is its
// own Java object. Looper and Handler are real message loops; Bitmap is SkiaSharp's; there is no audio.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Android.Runtime;
using Java.Interop;
using SkiaSharp;

namespace Android.Content {

	// The app's context and the device behind it.
	public class Context : Java.Lang.Object {
		int callState;

		public string PackageName { get; set; }
		public ISet<string> GrantedPermissions { get; } = new HashSet<string> ();
		public string DeviceId { get; set; }
		public string Line1Number { get; set; }
		public int SdkVersion { get; set; }
		public IList<string> RunningProcesses { get; } = new List<string> ();
		public IList<string> RunningServices { get; } = new List<string> ();
		// The top task's activity: its package and its class name.
		public string TopPackage { get; set; }
		public string TopActivity { get; set; }
		public bool KeyguardLocked { get; set; }
		// The intent actions that an activity on the device answers.
		public ISet<string> AnsweredActions { get; } = new HashSet<string> ();
		public IList<(Intent Intent, int RequestCode)> StartedActivities { get; } = new List<(Intent, int)> ();
		public bool Vibrating { get; set; }
		// The external storage (SD card) folder; none when null.
		public static string ExternalStorageDirectory { get; set; }

		// Android's TelephonyManager call state: CALL_STATE_IDLE 0, RINGING 1, OFFHOOK 2. Setting it plays the phone.
		public int CallState {
			get => callState;
			set {
				if (value == callState)
					return;
				callState = value;
				CallStateChanged?.Invoke (value);
			}
		}

		// What a telephony listener registered by the Java side hears.
		internal event Action<int> CallStateChanged;

		public void StartActivity (Intent intent) => StartedActivities.Add ((intent, -1));

		public void StartActivityForResult (Intent intent, int requestCode) => StartedActivities.Add ((intent, requestCode));
	}

	public class Intent : Java.Lang.Object {
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";

		public Intent (string action)
		{
			Action = action;
		}

		public string Action { get; set; }
		// The data URI, as text.
		public string Data { get; set; }
		public string Type { get; set; }
	}
}

namespace Android.OS {

	// A message queue run by one thread's Loop until Quit, which drops what is still queued.
	public sealed class Looper : Java.Lang.Object {
		[ThreadStatic] static Looper mine;
		static Looper main;
		readonly List<(long When, Action Run)> queue = new ();
		bool quit;

		public Thread Thread { get; } = Thread.CurrentThread;
		public static Looper MainLooper => main;
		public static Looper MyLooper () => mine;

		public static void Prepare ()
		{
			if (mine != null)
				throw new InvalidOperationException ("Only one Looper may be created per thread");
			mine = new Looper ();
		}

		public static void PrepareMainLooper ()
		{
			Prepare ();
			if (Interlocked.CompareExchange (ref main, mine, null) != null)
				throw new InvalidOperationException ("The main Looper has already been prepared.");
		}

		public static void Loop ()
		{
			var me = mine ?? throw new InvalidOperationException ("No Looper; Looper.Prepare() wasn't called on this thread.");
			while (true) {
				Action run;
				lock (me.queue) {
					while (!me.quit && (me.queue.Count == 0 || me.queue [0].When > Environment.TickCount64))
						Monitor.Wait (me.queue, me.queue.Count == 0 ? Timeout.Infinite : (int) Math.Clamp (me.queue [0].When - Environment.TickCount64, 0, int.MaxValue));
					if (me.quit)
						return;
					run = me.queue [0].Run;
					me.queue.RemoveAt (0);
				}
				run ();
			}
		}

		public void Quit ()
		{
			lock (queue) {
				quit = true;
				Monitor.PulseAll (queue);
			}
		}

		internal bool Enqueue (Action run, long delayMillis, bool atFront)
		{
			lock (queue) {
				if (quit)
					return false;
				long when = atFront ? long.MinValue : Environment.TickCount64 + delayMillis;
				queue.Insert (queue.FindLastIndex (e => e.When <= when) + 1, (when, run));
				Monitor.PulseAll (queue);
				return true;
			}
		}
	}

	public class Handler : Java.Lang.Object {
		public Handler (Looper looper)
		{
			Looper = looper;
		}

		public Looper Looper { get; }
		public bool Post (Action action) => Looper.Enqueue (action, 0, false);
		public bool PostDelayed (Action action, long delayMillis) => Looper.Enqueue (action, delayMillis, false);
		public bool PostAtFrontOfQueue (Action action) => Looper.Enqueue (action, 0, true);
	}
}

namespace Android.Graphics {

	public sealed class Bitmap : Java.Lang.Object {
		internal Bitmap (SKBitmap pixels)
		{
			Pixels = pixels;
		}

		internal SKBitmap Pixels { get; }
		public int Width => Pixels.Width;
		public int Height => Pixels.Height;
		public bool IsRecycled { get; private set; }

		// A bitmap of transparent pixels.
		public static Bitmap CreateBitmap (int width, int height, Config config)
		{
			var pixels = new SKBitmap (width, height);
			pixels.Erase (SKColors.Transparent);
			return new Bitmap (pixels);
		}

		// ARGB, as Android's Color ints.
		public int GetPixel (int x, int y) => (int) (uint) Pixels.GetPixel (x, y);
		public void EraseColor (int color) => Pixels.Erase (new SKColor ((uint) color));
		public void Recycle () => IsRecycled = true;

		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			using var data = Pixels.Encode (format.Format, quality);
			data.SaveTo (stream);
			return true;
		}

		public sealed class CompressFormat : Java.Lang.Object {
			public static readonly CompressFormat Jpeg = new (SKEncodedImageFormat.Jpeg);
			public static readonly CompressFormat Png = new (SKEncodedImageFormat.Png);

			CompressFormat (SKEncodedImageFormat format)
			{
				Format = format;
			}

			internal SKEncodedImageFormat Format { get; }
		}

		public sealed class Config : Java.Lang.Object {
			public static readonly Config Argb8888 = new ();
		}
	}

	public class BitmapFactory {
		// Sets the options' OutWidth and OutHeight, -1 when the file is not an image. Only the bounds are read
		// (what its caller asks for), so no bitmap comes back.
		public static Bitmap DecodeFile (string pathName, Options opts)
		{
			using var codec = File.Exists (pathName) ? SKCodec.Create (pathName) : null;
			opts.OutWidth = codec?.Info.Width ?? -1;
			opts.OutHeight = codec?.Info.Height ?? -1;
			return null;
		}

		public class Options : Java.Lang.Object {
			public bool InJustDecodeBounds { get; set; }
			public int OutWidth { get; set; }
			public int OutHeight { get; set; }
		}
	}
}

namespace Android.Media {

	// A player with no audio: a sound that does not loop ends as soon as it starts, and its completion
	// listener is called back from Java, through the binding's n_* method when the listener is managed.
	public class MediaPlayer : Java.Lang.Object {
		IOnCompletionListener listener;

		public static MediaPlayer Create (Android.Content.Context context, int resid) => new MediaPlayer ();

		public bool Looping { get; set; }
		public bool IsPlaying { get; private set; }
		public void SetOnCompletionListener (IOnCompletionListener listener) => this.listener = listener;

		public void Start ()
		{
			IsPlaying = Looping;
			if (!Looping && listener != null)
				JniCall.CallOut (JNIEnv.ToJava (listener), "onCompletion", "(Landroid/media/MediaPlayer;)V", this);
		}

		[Register ("android/media/MediaPlayer$OnCompletionListener", "", "Android.Media.MediaPlayer/IOnCompletionListenerInvoker")]
		public interface IOnCompletionListener : IJavaObject {
			[Register ("onCompletion", "(Landroid/media/MediaPlayer;)V", "GetOnCompletion_Landroid_media_MediaPlayer_Handler:Android.Media.MediaPlayer/IOnCompletionListenerInvoker, Mono.Android")]
			void OnCompletion (MediaPlayer mp);
		}

		[Register ("android/media/MediaPlayer$OnCompletionListener", DoNotGenerateAcw = true)]
		internal sealed class IOnCompletionListenerInvoker : Java.Lang.Object, IOnCompletionListener {
			static Delegate cb_onCompletion;

			public IOnCompletionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			static Delegate GetOnCompletion_Landroid_media_MediaPlayer_Handler () => cb_onCompletion ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCompletion);

			static void n_OnCompletion (IntPtr jnienv, IntPtr native__this, IntPtr native_mp)
				=> GetObject<IOnCompletionListener> (native__this, JniHandleOwnership.DoNotTransfer).OnCompletion (GetObject<MediaPlayer> (native_mp, JniHandleOwnership.DoNotTransfer));

			public void OnCompletion (MediaPlayer mp) => JniCall.CallOut (JNIEnv.Get (Handle), "onCompletion", "(Landroid/media/MediaPlayer;)V", mp);
		}
	}
}

namespace Android.Views {

	public class View : Java.Lang.Object {
		bool pressed;

		// Setting it plays a touch.
		public bool Pressed {
			get => pressed;
			set {
				pressed = value;
				PressedChanged?.Invoke (value);
			}
		}

		public bool Selected { get; set; }

		// What a touch listener set by the Java side hears.
		internal event Action<bool> PressedChanged;
	}
}
