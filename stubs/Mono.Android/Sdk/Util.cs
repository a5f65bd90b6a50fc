// Stand-in for the SDK jar's com.tencent.mm.sdk.platformtools.Util (the Java side), written from the binding's
// signatures, the constants in src/Platformtools/Util.cs and the names. Where they leave a choice, the comment
// at the method says which reading is taken. Bad input gives the default, false, null or an empty result.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Views;
using Java.Util;
using Org.W3c.Dom;
using SkiaSharp;

namespace com.tencent.mm.sdk.platformtools {

	public static class Util {
		const int BEGIN_TIME = 22, END_TIME = 8, BYTE_OF_KB = 1024, BYTE_OF_MB = 1048576;
		const int MIN_ACCOUNT_LENGTH = 6, MAX_ACCOUNT_LENGTH = 20, MIN_PASSWORD_LENGTH = 4, MAX_PASSWORD_LENGTH = 9;
		const long MAX_32BIT_VALUE = 4294967295L, MILLSECONDS_OF_SECOND = 1000L, SECOND_OF_MINUTE = 60L;
		static readonly CultureInfo invariant = CultureInfo.InvariantCulture;

		static T Safe<T> (Func<T> work, T fallback)
		{
			try {
				return work ();
			} catch (Exception e) when (e is IOException or InvalidDataException or UnauthorizedAccessException or ArgumentException or NotSupportedException) {
				return fallback;
			}
		}

		// Hex

		public static string encodeHexString (byte [] b) => b == null ? "" : Convert.ToHexStringLower (b);

		// Two hex digits a byte; no bytes for text that is null, of odd length or not hex.
		public static byte [] decodeHexString (string s)
		{
			try {
				return Convert.FromHexString (s ?? "");
			} catch (FormatException) {
				return new byte [0];
			}
		}

		// The bytes in hex, one space between them.
		public static string dumpHex (byte [] b) => b == null ? "" : string.Join (" ", b.Select (x => x.ToString ("x2")));

		// Hex text, with or without a leading "0x", as an int.
		public static int getHex (string s, int def)
		{
			s = s?.Trim ();
			if (s != null && s.StartsWith ("0x", StringComparison.OrdinalIgnoreCase))
				s = s [2..];
			return uint.TryParse (s, NumberStyles.AllowHexSpecifier, invariant, out var v) ? (int) v : def;
		}

		// Numbers from text

		public static int getInt (string s, int def) => int.TryParse (s, NumberStyles.Integer, invariant, out var v) ? v : def;

		public static long getLong (string s, long def) => long.TryParse (s, NumberStyles.Integer, invariant, out var v) ? v : def;

		// "[[h:]m:]s" as a number of seconds.
		public static int getSeconds (string s, int def)
		{
			if (s == null)
				return def;
			int total = 0;
			foreach (var part in s.Split (':')) {
				if (!int.TryParse (part, NumberStyles.None, invariant, out var v))
					return def;
				total = total * (int) SECOND_OF_MINUTE + v;
			}
			return total;
		}

		// The numbers between commas; null when a part is not a number.
		public static int [] splitToIntArray (string s)
		{
			if (s == null)
				return null;
			var parts = s.Split (',');
			var numbers = new int [parts.Length];
			for (int i = 0; i < parts.Length; i++)
				if (!int.TryParse (parts [i].Trim (), NumberStyles.Integer, invariant, out numbers [i]))
					return null;
			return numbers;
		}

		// Null defaults

		public static bool nullAs (Java.Lang.Boolean b, bool def) => b == null ? def : b.BooleanValue ();
		public static int nullAs (Java.Lang.Integer i, int def) => i == null ? def : i.IntValue ();
		public static long nullAs (Java.Lang.Long l, long def) => l == null ? def : l.LongValue ();
		public static string nullAs (string s, string def) => s ?? def;
		public static int nullAsNil (Java.Lang.Integer i) => nullAs (i, 0);
		public static long nullAsNil (Java.Lang.Long l) => nullAs (l, 0L);
		public static string nullAsNil (string s) => s ?? "";
		public static bool nullAsFalse (Java.Lang.Boolean b) => nullAs (b, false);
		public static bool nullAsTrue (Java.Lang.Boolean b) => nullAs (b, true);

		// An Integer or a Long as an int; the default for null or any other object.
		public static int nullAsInt (object o, int def) => o is Java.Lang.Integer i ? i.IntValue () : o is Java.Lang.Long l ? (int) l.LongValue () : def;

		public static bool isNullOrNil (string s) => string.IsNullOrEmpty (s);
		public static bool isNullOrNil (byte [] b) => b == null || b.Length == 0;

		// Lists

		public static string listToString (IList list, string separator) => list == null ? "" : string.Join (separator, list.Cast<object> ());

		public static IList stringsToList (string [] strings) => strings == null ? null : new ArrayList (strings);

		// As Arrays.toString: "[a, b]", and "null" for no array.
		public static string dumpArray (object [] array) => array == null ? "null" : "[" + string.Join (", ", array.Select (e => e ?? "null")) + "]";

		// Input checks

		// A letter, then letters, digits, '_' or '-': MIN_ACCOUNT_LENGTH to MAX_ACCOUNT_LENGTH characters.
		public static bool isValidAccount (string s) => s != null && s.Length >= MIN_ACCOUNT_LENGTH && s.Length <= MAX_ACCOUNT_LENGTH
			&& isAlpha (s [0]) && s.All (c => isAlpha (c) || isNum (c) || c == '_' || c == '-');

		public static bool isValidPassword (string s) => s != null && s.Length >= MIN_PASSWORD_LENGTH && s.Length <= MAX_PASSWORD_LENGTH;

		public static bool isValidEmail (string s) => s != null && Regex.IsMatch (s, @"^[A-Za-z0-9_.+-]+@[A-Za-z0-9-]+(\.[A-Za-z0-9-]+)+$");

		// A whole number from 1 to MAX_32BIT_VALUE.
		public static bool isValidQQNum (string s) => ulong.TryParse (s, NumberStyles.None, invariant, out var v) && v > 0 && v <= MAX_32BIT_VALUE;

		public static bool isAlpha (char c) => c is >= 'a' and <= 'z' or >= 'A' and <= 'Z';

		public static bool isNum (char c) => c is >= '0' and <= '9';

		// The CJK Unified Ideographs block, U+4E00 to U+9FFF.
		public static bool isChinese (char c) => c is >= '\u4e00' and <= '\u9fff';

		// Password digests: the lower-case hex MD5 of the UTF-8 text.

		public static string getFullPasswordMD5 (string s) => s == null ? null : Convert.ToHexStringLower (MD5.HashData (Encoding.UTF8.GetBytes (s)));

		// The digest of the password's first MAX_PASSWORD_LENGTH characters.
		public static string getCutPasswordMD5 (string s) => getFullPasswordMD5 (s?.Length > MAX_PASSWORD_LENGTH ? s [..MAX_PASSWORD_LENGTH] : s);

		// Markup and SQL text

		// parseXml (xml, tag, encoding): the map of a document whose root is tag, its text turned into bytes by the
		// encoding (UTF-8 when null). Keys are the dotted paths from the root, ".tag.child", the n-th repeat of a
		// name taking n as a suffix (".tag.item", ".tag.item1"), and ".$name" after a path for an attribute; values
		// are an element's own text. Null for text that is not XML or has another root.
		public static IDictionary parseXml (string xml, string tag, string encoding)
		{
			try {
				var doc = new XmlDocument ();
				doc.Load (new MemoryStream (Encoding.GetEncoding (encoding ?? "UTF-8").GetBytes (xml)));
				if (doc.DocumentElement.Name != tag)
					return null;
				var map = new Dictionary<string, string> ();
				Flatten (doc.DocumentElement, "." + tag, map);
				return map;
			} catch (Exception e) when (e is XmlException or ArgumentException) {
				return null;
			}
		}

		static void Flatten (XmlElement element, string key, Dictionary<string, string> map)
		{
			map [key] = string.Concat (element.ChildNodes.Cast<XmlNode> ().Where (n => n is XmlText or XmlCDataSection).Select (n => n.Value));
			foreach (XmlAttribute a in element.Attributes)
				map [key + ".$" + a.Name] = a.Value;
			var seen = new Dictionary<string, int> ();
			foreach (var child in element.ChildNodes.OfType<XmlElement> ()) {
				int n = seen [child.Name] = seen.TryGetValue (child.Name, out var before) ? before + 1 : 0;
				Flatten (child, key + "." + child.Name + (n == 0 ? "" : n.ToString (invariant)), map);
			}
		}

		// "key=value" lines, trimmed; lines without a key and '=' are passed over.
		public static IDictionary parseIni (string s)
		{
			if (s == null)
				return null;
			var map = new Dictionary<string, string> ();
			foreach (var line in s.Split ('\n')) {
				int eq = line.IndexOf ('=');
				if (eq > 0)
					map [line [..eq].Trim ()] = line [(eq + 1)..].Trim ();
			}
			return map;
		}

		// "<root><key>value</key>...</root>", in the map's order, the values escaped.
		public static string mapToXml (string root, LinkedHashMap map)
		{
			var xml = new StringBuilder ("<" + root + ">");
			if (map != null)
				foreach (DictionaryEntry e in map.Entries)
					xml.Append ($"<{e.Key}>{escapeStringForXml (e.Value?.ToString ())}</{e.Key}>");
			return xml.Append ("</" + root + ">").ToString ();
		}

		// The text from its first '<' on, so that what leads it (a byte order mark, spaces) does not stop a parser; null when there is no '<'.
		public static string processXml (string s)
		{
			int start = s?.IndexOf ('<') ?? -1;
			return start < 0 ? null : s [start..];
		}

		static readonly string [,] entities = { { "&", "&amp;" }, { "<", "&lt;" }, { ">", "&gt;" }, { "\"", "&quot;" }, { "'", "&apos;" } };

		// The five XML entities, both ways.
		public static string escapeStringForXml (string s)
		{
			for (int i = 0; s != null && i < entities.GetLength (0); i++)
				s = s.Replace (entities [i, 0], entities [i, 1]);
			return s ?? "";
		}

		public static string expandEntities (string s)
		{
			for (int i = entities.GetLength (0) - 1; s != null && i >= 0; i--)
				s = s.Replace (entities [i, 1], entities [i, 0]);
			return s ?? "";
		}

		// Each single quote doubled, as an SQL string literal writes it.
		public static string escapeSqlValue (string s) => s?.Replace ("'", "''");

		public static IElement getRootElementFromXML (byte [] xml)
		{
			try {
				var doc = new XmlDocument ();
				doc.Load (new MemoryStream (xml));
				return new Element (doc.DocumentElement);
			} catch (Exception e) when (e is XmlException or ArgumentException) {
				return null;
			}
		}

		// Time

		public static long nowMilliSecond () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
		public static long nowSecond () => DateTimeOffset.UtcNow.ToUnixTimeSeconds ();
		public static long milliSecondsToNow (long before) => nowMilliSecond () - before;
		public static long secondsToNow (long before) => nowSecond () - before;

		// Ticks are the milliseconds of a clock that only goes forward, as Android's elapsed real time.
		public static long currentTicks () => Environment.TickCount64;
		public static long ticksToNow (long before) => currentTicks () - before;
		public static long secondsToMilliSeconds (int seconds) => seconds * MILLSECONDS_OF_SECOND;

		// The start, in local time, of today, this week (from Sunday), this month and this year, in milliseconds since 1970.
		public static long currentDayInMills () => Mills (DateTime.Today);
		public static long currentWeekInMills () => Mills (DateTime.Today.AddDays (-(int) DateTime.Today.DayOfWeek));
		public static long currentMonthInMills () => Mills (DateTime.Today.AddDays (1 - DateTime.Today.Day));
		public static long currentYearInMills () => Mills (new DateTime (DateTime.Today.Year, 1, 1));
		static long Mills (DateTime local) => new DateTimeOffset (local).ToUnixTimeMilliseconds ();

		// Seconds as "m:ss".
		public static string formatSecToMin (int seconds) => $"{seconds / SECOND_OF_MINUTE}:{seconds % SECOND_OF_MINUTE:00}";

		// Seconds since 1970 as local "yyyy-MM-dd HH:mm:ss".
		public static string formatUnixTime (long seconds) => DateTimeOffset.FromUnixTimeSeconds (seconds).LocalDateTime.ToString ("yyyy-MM-dd HH:mm:ss", invariant);

		// isNightTime (hour, begin, end): whether the hour is from begin up to end, across midnight when begin > end.
		public static bool isNightTime (int hour, int begin, int end) => begin > end ? hour >= begin || hour < end : hour >= begin && hour < end;

		public static bool isDayTimeNow () => !isNightTime (DateTime.Now.Hour, BEGIN_TIME, END_TIME);

		// The local time zone: its id; its definition as a custom Java time zone id ("GMT+08:00"); its offset
		// from UTC now, in hours ("8", "-3.5").
		public static string getTimeZone () => TimeZoneInfo.Local.Id;

		public static string getTimeZoneDef ()
		{
			var offset = TimeZoneInfo.Local.GetUtcOffset (DateTime.UtcNow);
			return "GMT" + (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString (@"hh\:mm", invariant);
		}

		public static string getTimeZoneOffset () => TimeZoneInfo.Local.GetUtcOffset (DateTime.UtcNow).TotalHours.ToString (invariant);

		// Sizes and traffic

		// Below a KB in bytes ("512B"), else in KB to one decimal ("1.5KB").
		public static string getSizeKB (long bytes) => bytes < BYTE_OF_KB ? bytes + "B" : (bytes / (double) BYTE_OF_KB).ToString ("0.0", invariant) + "KB";

		// Below a MB as getSizeKB, else in MB to one decimal ("2.0MB").
		public static string getSizeMB (long bytes) => bytes < BYTE_OF_MB ? getSizeKB (bytes) : (bytes / (double) BYTE_OF_MB).ToString ("0.0", invariant) + "MB";

		// The guesses count the bytes on the wire: data goes in segments of TCP_SEGMENT bytes, each behind a
		// TCP/IP header of TCP_HEADER bytes; connecting takes three header-only packets and disconnecting four;
		// an HTTP request or response adds HTTP_HEADER bytes of header. A request opens the connection, a
		// response closes it, and a continued receive is data alone.
		const int TCP_SEGMENT = 1460, TCP_HEADER = 40, HTTP_HEADER = 200;

		public static int guessTcpConnectLength () => 3 * TCP_HEADER;
		public static int guessTcpDisconnectLength () => 4 * TCP_HEADER;
		public static int guessTcpSendLength (int length) => length + TCP_HEADER * Math.Max (1, (length + TCP_SEGMENT - 1) / TCP_SEGMENT);
		public static int guessTcpRecvLength (int length) => guessTcpSendLength (length);
		public static int guessHttpSendLength (int length) => guessTcpConnectLength () + guessTcpSendLength (length + HTTP_HEADER);
		public static int guessHttpRecvLength (int length) => guessTcpRecvLength (length + HTTP_HEADER) + guessTcpDisconnectLength ();
		public static int guessHttpContinueRecvLength (int length) => guessTcpRecvLength (length);

		// Random

		// A number between the two bounds, both included, in whichever order they come.
		public static int getIntRandom (int a, int b) => (int) Random.Shared.NextInt64 (Math.Min (a, b), Math.Max (a, b) + 1L);

		public static byte [] getUuidRandom () => Guid.NewGuid ().ToByteArray ();

		// Files and streams

		public static byte [] readFromFile (string path) => Safe (() => File.ReadAllBytes (path), null);

		public static bool writeToFile (string path, byte [] data) => Safe (() => { File.WriteAllBytes (path, data); return true; }, false);

		public static void writeToFile (string path, string text) => Safe (() => { File.WriteAllText (path, text); return true; }, false);

		// True when there was a file to delete.
		public static bool deleteFile (string path) => Safe (() => { bool had = File.Exists (path); File.Delete (path); return had; }, false);

		// deleteOutOfDateFile (folder, prefix, age): deletes the folder's files whose names start with prefix (any
		// name when null) and that were last written more than age milliseconds ago.
		public static void deleteOutOfDateFile (string folder, string prefix, long age)
		{
			if (!Directory.Exists (folder))
				return;
			foreach (var file in new DirectoryInfo (folder).GetFiles ((prefix ?? "") + "*"))
				if (file.LastWriteTimeUtc < DateTime.UtcNow.AddMilliseconds (-age))
					Safe (() => { file.Delete (); return true; }, false);
		}

		// UnZipFolder (zip, folder): 0 once the zip is unpacked into the folder, -1 when it cannot be.
		public static int UnZipFolder (string zip, string folder) => Safe (() => { ZipFile.ExtractToDirectory (zip, folder, true); return 0; }, -1);

		// The stream's UTF-8 text; the stream stays open.
		public static string convertStreamToString (Stream stream) => stream == null ? null : new StreamReader (stream).ReadToEnd ();

		// Whether the file decodes as an image.
		public static bool isImgFile (string path) => getImageOptions (path).OutWidth > 0;

		// Storage card: the device's external storage folder.

		public static bool isSDCardAvail () => Directory.Exists (Context.ExternalStorageDirectory);

		// Full when an available card has less than a MB free.
		public static bool checkSDCardFull () => isSDCardAvail () && FreeSpace () < BYTE_OF_MB;

		public static bool isSDCardHaveEnoughSpace (long size) => isSDCardAvail () && FreeSpace () >= size;

		static long FreeSpace () => new DriveInfo (Context.ExternalStorageDirectory).AvailableFreeSpace;

		// Bitmaps: needRecycle recycles the bitmap given once it is used.

		public static byte [] bmpToByteArray (Bitmap bmp, bool needRecycle)
		{
			if (bmp == null)
				return null;
			var png = new MemoryStream ();
			bmp.Compress (Bitmap.CompressFormat.Png, 100, png);
			if (needRecycle)
				bmp.Recycle ();
			return png.ToArray ();
		}

		// A copy whose corners are cut round with the radius, outside them transparent.
		public static Bitmap getRoundedCornerBitmap (Bitmap bmp, bool needRecycle, float roundPx)
		{
			if (bmp == null)
				return null;
			var rounded = Bitmap.CreateBitmap (bmp.Width, bmp.Height, Bitmap.Config.Argb8888);
			using (var canvas = new SKCanvas (rounded.Pixels)) {
				canvas.ClipRoundRect (new SKRoundRect (new SKRect (0, 0, bmp.Width, bmp.Height), roundPx), antialias: true);
				canvas.DrawBitmap (bmp.Pixels, 0, 0);
			}
			if (needRecycle)
				bmp.Recycle ();
			return rounded;
		}

		// The bitmap compressed into the file, its folder made when missing.
		public static void saveBitmapToImage (Bitmap bmp, int quality, Bitmap.CompressFormat format, string path, bool needRecycle)
		{
			if (bmp == null)
				return;
			Safe (() => {
				Directory.CreateDirectory (Path.GetDirectoryName (Path.GetFullPath (path)));
				using var file = File.Create (path);
				return bmp.Compress (format, quality, file);
			}, false);
			if (needRecycle)
				bmp.Recycle ();
		}

		// saveBitmapToImage (bmp, quality, format, folder, file name, needRecycle): the file of that name in the folder.
		public static void saveBitmapToImage (Bitmap bmp, int quality, Bitmap.CompressFormat format, string folder, string name, bool needRecycle)
			=> saveBitmapToImage (bmp, quality, format, Path.Combine (folder ?? "", name ?? ""), needRecycle);

		// The bounds of the image file, without decoding its pixels.
		public static BitmapFactory.Options getImageOptions (string path)
		{
			var options = new BitmapFactory.Options { InJustDecodeBounds = true };
			BitmapFactory.DecodeFile (path, options);
			return options;
		}

		// Recycles each bitmap of the map, then empties it.
		public static void freeBitmapMap (IDictionary map)
		{
			if (map == null)
				return;
			foreach (var bmp in map.Values.OfType<Bitmap> ())
				bmp.Recycle ();
			map.Clear ();
		}

		// Device facts

		public static string getDeviceId (Context context) => context?.DeviceId;

		public static string getLine1Number (Context context) => context?.Line1Number;

		// The device's SDK version; the default when the context tells none.
		public static int getSystemVersion (Context context, int def) => context == null || context.SdkVersion <= 0 ? def : context.SdkVersion;

		public static bool checkPermission (Context context, string permission) => context != null && permission != null && context.GrantedPermissions.Contains (permission);

		// The first IPv4 address of a network interface that is up and not the loopback; null when there is none.
		public static string GetHostIp () => NetworkInterface.GetAllNetworkInterfaces ()
			.Where (n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
			.SelectMany (n => n.GetIPProperties ().UnicastAddresses).Select (a => a.Address)
			.FirstOrDefault (a => a.AddressFamily == AddressFamily.InterNetwork)?.ToString ();

		public static string getStack () => new StackTrace (true).ToString ();

		// App state

		public static string getTopActivityName (Context context) => context?.TopActivity;

		// Whether the top activity is the context itself: its class is the context's class.
		public static bool isTopActivity (Context context) => context != null && context.TopActivity == context.GetType ().FullName;

		// Whether the top activity belongs to the context's package.
		public static bool isTopApplication (Context context) => context?.TopPackage != null && context.TopPackage == context.PackageName;

		public static bool isProcessRunning (Context context, string name) => context != null && context.RunningProcesses.Contains (name);

		public static bool isServiceRunning (Context context, string name) => context != null && context.RunningServices.Contains (name);

		public static bool isLockScreen (Context context) => context != null && context.KeyguardLocked;

		// Intents

		public static bool isIntentAvailable (Context context, Intent intent) => context != null && intent?.Action != null && context.AnsweredActions.Contains (intent.Action);

		// A view of the package file as an Android package, which the package installer answers.
		public static Intent getInstallPackIntent (string path, Context context) => new Intent (Intent.ActionView) { Data = "file://" + path, Type = "application/vnd.android.package-archive" };

		public static void installPack (string path, Context context) => context?.StartActivity (getInstallPackIntent (path, context));

		// Opens the URL in an activity that views it; false when none does.
		public static bool jump (Context context, string url)
		{
			var view = new Intent (Intent.ActionView) { Data = url };
			if (url == null || !isIntentAvailable (context, view))
				return false;
			context.StartActivity (view);
			return true;
		}

		// Asks for an image to be picked; the answer comes back with the request code.
		public static void selectPicture (Context context, int requestCode) => context?.StartActivityForResult (new Intent (Intent.ActionGetContent) { Type = "image/*" }, requestCode);

		// Feedback

		public static void playSound (Context context, int resId) => playSound (context, resId, false, null);

		public static MediaPlayer playSound (Context context, int resId, MediaPlayer.IOnCompletionListener listener) => playSound (context, resId, false, listener);

		// Starts a player of the sound resource, looping when asked; the player calls the listener back when the sound ends.
		public static MediaPlayer playSound (Context context, int resId, bool loop, MediaPlayer.IOnCompletionListener listener)
		{
			var player = MediaPlayer.Create (context, resId);
			player.Looping = loop;
			player.SetOnCompletionListener (listener);
			player.Start ();
			return player;
		}

		// Vibrates while shake is true.
		public static void shake (Context context, bool shake)
		{
			if (context != null)
				context.Vibrating = shake;
		}

		// While the pressed view is pressed, the selected view is selected.
		public static void transClickToSelect (View pressed, View selected) => pressed.PressedChanged += on => selected.Selected = on;
	}
}
