/*
 * Calls Util's device-facing methods against Context, Bitmap, MediaPlayer and View objects whose
 * state the tests set and read directly: storage directory, permissions, top package, running
 * lists and started activities. Each test gets its own temporary directory, deleted in Dispose,
 * and a Context with package com.example.app. The later tests pair each behaviour with a refused
 * case: a missing storage directory, an ungranted permission, an unanswered intent, another app on
 * top, or a file that isn't an image.
 */
using System.Net;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Views;
using Com.Tencent.MM.Sdk.Platformtools;

namespace Shared.Droid.Tests;

// Util's device calls on the device stand-in, then the branches they rest on.
public class UtilDeviceTests : IDisposable {
	/// <summary>
	/// A fresh temporary directory per test instance, removed recursively in Dispose.
	/// </summary>
	readonly string dir = Directory.CreateTempSubdirectory ("device").FullName;
	readonly Context context = new () { PackageName = "com.example.app" };

	public void Dispose () => Directory.Delete (dir, true);

	[Fact]
	public void StorageCard ()
	{
		// ExternalStorageDirectory is static on Context, so it is set at the start of the test
		// that reads it.
		Context.ExternalStorageDirectory = dir;
		Assert.True (Util.IsSDCardAvail);
		Assert.True (Util.IsSDCardHaveEnoughSpace (1));
		// A 1-byte request fits; long.MaxValue never does.
		Assert.False (Util.IsSDCardHaveEnoughSpace (long.MaxValue));
		// CheckSDCardFull should be true exactly when the drive has less free space than ByteOfMb,
		// so this holds on either side of that line.
		Assert.Equal (new DriveInfo (dir).AvailableFreeSpace < Util.ByteOfMb, Util.CheckSDCardFull ());

		// A path never created counts as no card: not available, never enough space, and not
		// reported full.
		Context.ExternalStorageDirectory = Path.Combine (dir, "no card");
		Assert.False (Util.IsSDCardAvail);
		Assert.False (Util.IsSDCardHaveEnoughSpace (1));
		Assert.False (Util.CheckSDCardFull ());
	}

	[Fact]
	public void Bitmaps ()
	{
		var red = Bitmap.CreateBitmap (8, 8, Bitmap.Config.Argb8888);
		red.EraseColor (unchecked ((int) 0xffff0000));
		// The first four bytes are the start of the PNG signature; false keeps the bitmap
		// unrecycled for the steps below.
		Assert.Equal (new byte [] { 0x89, (byte) 'P', (byte) 'N', (byte) 'G' }, Util.BmpToByteArray (red, false) [..4]);

		// On an 8×8 bitmap with radius 4, the corner pixel falls outside the rounded shape and
		// reads 0, while the centre keeps the source colour.
		var rounded = Util.GetRoundedCornerBitmap (red, false, 4f);
		Assert.Equal ((8, 8), (rounded.Width, rounded.Height));
		Assert.Equal (0, rounded.GetPixel (0, 0));
		Assert.Equal (unchecked ((int) 0xffff0000), rounded.GetPixel (4, 4));

		// The subdirectory a doesn't exist yet; the reads below show the save created it.
		string jpeg = Path.Combine (dir, "a", "red.jpg");
		Util.SaveBitmapToImage (red, 90, Bitmap.CompressFormat.Jpeg, jpeg, false);
		// This overload takes a directory and a file name separately.
		Util.SaveBitmapToImage (red, 100, Bitmap.CompressFormat.Png, dir, "red.png", false);
		var options = Util.GetImageOptions (jpeg);
		Assert.Equal ((8, 8), (options.OutWidth, options.OutHeight));
		Assert.Equal (8, Util.GetImageOptions (Path.Combine (dir, "red.png")).OutWidth);

		// Every bitmap in the map's values is recycled.
		Util.FreeBitmapMap (new Dictionary<string, Bitmap> { ["red"] = red, ["rounded"] = rounded });
		Assert.True (red.IsRecycled && rounded.IsRecycled);
	}

	[Fact]
	public void DeviceFacts ()
	{
		context.DeviceId = "35-209900-176148-1";
		context.Line1Number = "+8613800000000";
		// GetSystemVersion returns this SdkVersion when set; otherwise it returns its second
		// argument.
		context.SdkVersion = 19;
		context.GrantedPermissions.Add ("android.permission.READ_PHONE_STATE");
		Assert.Equal ("35-209900-176148-1", Util.GetDeviceId (context));
		Assert.Equal ("+8613800000000", Util.GetLine1Number (context));
		Assert.Equal (19, Util.GetSystemVersion (context, 0));
		Assert.True (Util.CheckPermission (context, "android.permission.READ_PHONE_STATE"));
		string ip = Util.HostIp;
		// HostIp may be null; otherwise it must parse as a non-loopback 4-byte IPv4 address.
		Assert.True (ip == null || IPAddress.TryParse (ip, out var address) && !IPAddress.IsLoopback (address) && address.GetAddressBytes ().Length == 4);
		// Stack traces the current call stack, so it names this test method.
		Assert.Contains (nameof (DeviceFacts), Util.Stack);
	}

	[Fact]
	public void AppState ()
	{
		// MainActivity is itself a Context; its own package and class are on top, and the keyguard
		// is locked.
		var activity = new MainActivity { PackageName = "com.example.app", TopPackage = "com.example.app", TopActivity = typeof (MainActivity).FullName, KeyguardLocked = true };
		activity.RunningProcesses.Add ("com.example.app:push");
		activity.RunningServices.Add ("com.example.app.SyncService");
		Assert.Equal (typeof (MainActivity).FullName, Util.GetTopActivityName (activity));
		Assert.True (Util.IsTopActivity (activity));
		Assert.True (Util.IsTopApplication (activity));
		Assert.True (Util.IsProcessRunning (activity, "com.example.app:push"));
		Assert.True (Util.IsServiceRunning (activity, "com.example.app.SyncService"));
		Assert.True (Util.IsLockScreen (activity));
	}

	[Fact]
	public void Intents ()
	{
		// Only actions listed in AnsweredActions resolve, which IsIntentAvailable checks.
		context.AnsweredActions.Add (Intent.ActionView);
		Assert.True (Util.IsIntentAvailable (context, new Intent (Intent.ActionView)));
		var install = Util.GetInstallPackIntent ("/sdcard/a.apk", context);
		// The path becomes a file: URI with the package-archive MIME type.
		Assert.Equal ((Intent.ActionView, "file:///sdcard/a.apk", "application/vnd.android.package-archive"), (install.Action, install.Data, install.Type));
		Util.InstallPack ("/sdcard/a.apk", context);
		Assert.True (Util.Jump (context, "http://example.com/"));
		Util.SelectPicture (context, 7);
		// Plain starts log request code -1, while SelectPicture logs its code with no data on its
		// intent.
		Assert.Equal (new [] { ("file:///sdcard/a.apk", -1), ("http://example.com/", -1), (null, 7) }, context.StartedActivities.Select (s => (s.Intent.Data, s.RequestCode)));
		Assert.Equal ((Intent.ActionGetContent, "image/*"), (context.StartedActivities [2].Intent.Action, context.StartedActivities [2].Intent.Type));
	}

	[Fact]
	public void Feedback ()
	{
		var listener = new Completion ();
		Util.PlaySound (context, 3);
		// A non-looping sound has completed by the time PlaySound returns, so the listener already
		// holds this player.
		var player = Util.PlaySound (context, 3, listener);
		Assert.Equal (new [] { player }, listener.Completed);
		Assert.False (player.IsPlaying);
		var looping = Util.PlaySound (context, 4, true, listener);
		Assert.True (looping.IsPlaying && looping.Looping);
		// A looping sound keeps playing, so no second completion is recorded.
		Assert.Single (listener.Completed);

		Util.Shake (context, true);
		// Shake(true) starts vibration and Shake(false) stops it.
		Assert.True (context.Vibrating);
		Util.Shake (context, false);
		Assert.False (context.Vibrating);

		View button = new (), row = new ();
		// The first view's pressed state is mirrored onto the second view's selected state.
		Util.TransClickToSelect (button, row);
		button.Pressed = true;
		Assert.True (row.Selected);
		button.Pressed = false;
		Assert.False (row.Selected);
	}

	[Fact]
	public void APermissionGrantedAndRefused ()
	{
		context.GrantedPermissions.Add ("android.permission.INTERNET");
		Assert.True (Util.CheckPermission (context, "android.permission.INTERNET"));
		Assert.False (Util.CheckPermission (context, "android.permission.CAMERA"));
		// A null permission or a null context gives false rather than an exception.
		Assert.False (Util.CheckPermission (context, null));
		Assert.False (Util.CheckPermission (null, "android.permission.INTERNET"));
		// This Context has no SdkVersion, so the supplied default comes back.
		Assert.Equal (7, Util.GetSystemVersion (context, 7));
	}

	[Fact]
	public void AnIntentNobodyAnswers ()
	{
		Assert.False (Util.IsIntentAvailable (context, new Intent (Intent.ActionGetContent)));
		// ActionGetContent is not answered, so Jump returns false and no activity is started.
		Assert.False (Util.Jump (context, "http://example.com/"));
		Assert.Empty (context.StartedActivities);
	}

	[Fact]
	public void TheRecycleFlag ()
	{
		var bmp = Bitmap.CreateBitmap (2, 2, Bitmap.Config.Argb8888);
		Util.BmpToByteArray (bmp, false);
		Util.GetRoundedCornerBitmap (bmp, false, 1f);
		Util.SaveBitmapToImage (bmp, 100, Bitmap.CompressFormat.Png, Path.Combine (dir, "a.png"), false);
		// With false, no call recycles its source.
		Assert.False (bmp.IsRecycled);
		var recycled = new [] { bmp, Bitmap.CreateBitmap (2, 2, Bitmap.Config.Argb8888), Bitmap.CreateBitmap (2, 2, Bitmap.Config.Argb8888) };
		Util.BmpToByteArray (recycled [0], true);
		Util.GetRoundedCornerBitmap (recycled [1], true, 1f);
		Util.SaveBitmapToImage (recycled [2], 100, Bitmap.CompressFormat.Png, dir, "b.png", true);
		// With true, each call recycles its source after use, and the PNG is still written.
		Assert.All (recycled, b => Assert.True (b.IsRecycled));
		Assert.True (File.Exists (Path.Combine (dir, "b.png")));
	}

	[Fact]
	public void AnImagePathThatIsNotAnImage ()
	{
		string text = Path.Combine (dir, "a.jpg");
		File.WriteAllText (text, "not an image");
		// A file that isn't an image, or one that is missing, leaves both dimensions at -1.
		Assert.Equal ((-1, -1), (Util.GetImageOptions (text).OutWidth, Util.GetImageOptions (text).OutHeight));
		Assert.Equal (-1, Util.GetImageOptions (Path.Combine (dir, "missing.jpg")).OutWidth);
		Assert.False (Util.IsImgFile (text));
	}

	[Fact]
	public void AppStateOfAnotherApp ()
	{
		// Another app is on top, and the running lists and keyguard keep their defaults, so every
		// check is false.
		context.TopPackage = "com.other";
		context.TopActivity = "com.other.Main";
		Assert.False (Util.IsTopApplication (context));
		Assert.False (Util.IsTopActivity (context));
		Assert.False (Util.IsProcessRunning (context, "com.other"));
		Assert.False (Util.IsServiceRunning (context, "com.other.Service"));
		Assert.False (Util.IsLockScreen (context));
	}

	// A caller's activity: the context is the activity itself.
	class MainActivity : Context {
	}

	/// <summary>
	/// Records each player that reports completion.
	/// </summary>
	class Completion : Java.Lang.Object, MediaPlayer.IOnCompletionListener {
		public List<MediaPlayer> Completed { get; } = new ();

		public void OnCompletion (MediaPlayer mp) => Completed.Add (mp);
	}
}
