/*
 * Checks Util's self-contained helpers: hex and number parsing, null defaults across Java boxed
 * types and managed values, list, XML, INI and SQL text, password digests, clock and calendar
 * values, size and traffic estimates, random numbers, and file and zip I/O in a per-test temporary
 * directory. The first tests show normal results. The later tests show behaviour on bad, null,
 * missing or boundary input, which yields the caller's default, null, an empty result, false or
 * -1. Clock assertions use small ranges because time moves between calls.
 */
using System.IO.Compression;
using System.Text;
using Android.Graphics;
using Com.Tencent.MM.Sdk.Platformtools;
using Java.Lang;
using Java.Util;

namespace Shared.Droid.Tests;

// Util's text, number, time and file calls, then the rules and branches they rest on.
public class UtilTextTests : IDisposable {
	/// <summary>
	/// A fresh temporary directory per test instance, removed recursively in Dispose.
	/// </summary>
	readonly string dir = Directory.CreateTempSubdirectory ("util").FullName;

	public void Dispose () => Directory.Delete (dir, true);

	[Fact]
	public void HexBothWays ()
	{
		// Lowercase hex, two digits per byte, no separators.
		Assert.Equal ("00abff", Util.EncodeHexString (new byte [] { 0x00, 0xab, 0xff }));
		Assert.Equal (new byte [] { 0x00, 0xab, 0xff }, Util.DecodeHexString ("00abff"));
		// DumpHex separates bytes with a space.
		Assert.Equal ("00 ab ff", Util.DumpHex (new byte [] { 0x00, 0xab, 0xff }));
		// A 0x prefix and uppercase digits are accepted: 0x1F = 16 + 15 = 31. The second argument
		// is the fallback.
		Assert.Equal (31, Util.GetHex ("0x1F", -1));
	}

	[Fact]
	public void NumbersFromText ()
	{
		Assert.Equal (42, Util.GetInt ("42", 0));
		Assert.Equal (9000000000L, Util.GetLong ("9000000000", 0));
		// Three fields read as hours, minutes and seconds: 1×3600 + 2×60 + 3 = 3723.
		Assert.Equal (3723, Util.GetSeconds ("1:02:03", 0));
		// Spaces around comma-separated items are tolerated.
		Assert.Equal (new [] { 1, 2, 3 }, Util.SplitToIntArray ("1, 2,3"));
	}

	[Fact]
	public void NullDefaults ()
	{
		// NullAs returns the boxed value when present and the default otherwise.
		Assert.False (Util.NullAs (new Java.Lang.Boolean (false), true));
		Assert.Equal (3, Util.NullAs (new Integer (3), 9));
		Assert.Equal (8L, Util.NullAs ((Long) null, 8L));
		Assert.Equal ("d", Util.NullAs (null, "d"));
		// NullAsNil gives 0, 0L or "" for null.
		Assert.Equal (0, Util.NullAsNil ((Integer) null));
		Assert.Equal (0L, Util.NullAsNil ((Long) null));
		Assert.Equal ("", Util.NullAsNil ((string) null));
		Assert.False (Util.NullAsFalse (null));
		Assert.True (Util.NullAsTrue (null));
		// NullAsInt takes a number's value; the overload test shows the default for null and for a
		// Boolean.
		Assert.Equal (5, Util.NullAsInt (new Long (5), 0));
		Assert.True (Util.IsNullOrNil (""));
		// Empty strings and empty arrays both count as nil.
		Assert.True (Util.IsNullOrNil (new byte [0]));
	}

	[Fact]
	public void Lists ()
	{
		Assert.Equal ("a,b", Util.ListToString (new List<string> { "a", "b" }, ","));
		Assert.Equal (new [] { "x", "y" }, Util.StringsToList (new [] { "x", "y" }));
		// Each element is formatted with its Java toString, comma-space separated in brackets,
		// which is why Text overrides ToString.
		Assert.Equal ("[1, true, s]", Util.DumpArray (new Java.Lang.Object [] { new Integer (1), new Java.Lang.Boolean (true), new Text ("s") }));
	}

	[Fact]
	public void InputChecks ()
	{
		Assert.True (Util.IsValidAccount ("abc_12"));
		Assert.True (Util.IsValidPassword ("1234"));
		Assert.True (Util.IsValidEmail ("a@b.cn"));
		Assert.True (Util.IsValidQQNum ("10001"));
		Assert.True (Util.IsAlpha ('a'));
		Assert.True (Util.IsNum ('5'));
		Assert.True (Util.IsChinese ('中'));
	}

	[Fact]
	public void PasswordDigests ()
	{
		// GetFullPasswordMD5 returns the lowercase hex MD5 of the whole string.
		Assert.Equal ("5f933566e6a228758725650790720349", Util.GetFullPasswordMD5 ("password"));
		// the MD5 of "123456789", the first MAX_PASSWORD_LENGTH characters
		Assert.Equal ("255c53cd02b1ada258a80ce31b4f609b", Util.GetCutPasswordMD5 ("1234567890"));
		// For passwords within the cut length, the two digests agree.
		Assert.Equal (Util.GetFullPasswordMD5 ("abc"), Util.GetCutPasswordMD5 ("abc"));
	}

	[Fact]
	public void MarkupAndSqlText ()
	{
		// Keys are a dot-joined element path with a leading dot. Attributes become .$name, and a
		// repeated sibling gets an index suffix, so the second a is .msg.a1.
		var map = Util.ParseXml ("<msg><a x=\"1\">hi</a><a>2</a></msg>", "msg", null);
		Assert.Equal ("hi", map [".msg.a"]);
		Assert.Equal ("1", map [".msg.a.$x"]);
		Assert.Equal ("2", map [".msg.a1"]);
		// Spaces around key and value are trimmed.
		Assert.Equal ("2", Util.ParseIni ("a=1\nb = 2\n") ["b"]);
		// LinkedHashMap keeps insertion order, which MapToXml follows, and values are escaped.
		var entries = new LinkedHashMap ();
		entries.Put ("k", "v<");
		entries.Put ("j", "w");
		Assert.Equal ("<r><k>v&lt;</k><j>w</j></r>", Util.MapToXml ("r", entries));
		// A leading byte-order mark and whitespace before the first tag are dropped.
		Assert.Equal ("<a/>", Util.ProcessXml ("\ufeff <a/>"));
		Assert.Equal ("&lt;a&amp;&apos;&quot;&gt;", Util.EscapeStringForXml ("<a&'\">"));
		Assert.Equal ("<a&'\">", Util.ExpandEntities ("&lt;a&amp;&apos;&quot;&gt;"));
		// A single quote is doubled, as SQL string literals need.
		Assert.Equal ("it''s", Util.EscapeSqlValue ("it's"));
		var root = Util.GetRootElementFromXML (Encoding.UTF8.GetBytes ("<root id=\"7\">text</root>"));
		Assert.Equal (("root", "7", "text"), (root.TagName, root.GetAttribute ("id"), root.TextContent));
	}

	[Fact]
	public void Time ()
	{
		long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
		// Each clock value is compared with a reading taken just before, so a small positive range
		// is allowed.
		Assert.InRange (Util.NowMilliSecond () - now, 0, 1000);
		Assert.InRange (Util.NowSecond () - now / 1000, 0, 1);
		Assert.InRange (Util.MilliSecondsToNow (now - 5000), 5000, 6000);
		Assert.InRange (Util.SecondsToNow (now / 1000 - 5), 5, 6);
		// A 5000 gap reads back as 5000 to 6000, so ticks count milliseconds.
		Assert.InRange (Util.TicksToNow (Util.CurrentTicks () - 5000), 5000, 6000);
		Assert.Equal (3000L, Util.SecondsToMilliSeconds (3));
		var today = new DateTimeOffset (DateTime.Today);
		Assert.Equal (today.ToUnixTimeMilliseconds (), Util.CurrentDayInMills ());
		// Period starts fall at local midnight, and the week starts on Sunday, since DayOfWeek
		// counts from Sunday as 0.
		Assert.Equal (today.AddDays (-(int) today.DayOfWeek).ToUnixTimeMilliseconds (), Util.CurrentWeekInMills ());
		Assert.Equal (today.AddDays (1 - today.Day).ToUnixTimeMilliseconds (), Util.CurrentMonthInMills ());
		Assert.Equal (today.AddDays (1 - today.DayOfYear).ToUnixTimeMilliseconds (), Util.CurrentYearInMills ());
		// 125 s = 2 min 5 s, with seconds padded to two digits.
		Assert.Equal ("2:05", Util.FormatSecToMin (125));
		Assert.Equal (DateTimeOffset.FromUnixTimeSeconds (86400).LocalDateTime.ToString ("yyyy-MM-dd HH:mm:ss"), Util.FormatUnixTime (86400));
		Assert.True (Util.IsNightTime (23, Util.BeginTime, Util.EndTime));
		// Daytime is EndTime ≤ hour < BeginTime on the local clock.
		Assert.Equal (DateTime.Now.Hour is >= Util.EndTime and < Util.BeginTime, Util.IsDayTimeNow);
		Assert.Equal (TimeZoneInfo.Local.Id, Util.TimeZone);
		var offset = TimeZoneInfo.Local.GetUtcOffset (DateTime.UtcNow);
		// The offset is decimal hours, parsed with the invariant culture.
		Assert.Equal (offset.TotalHours, double.Parse (Util.TimeZoneOffset, System.Globalization.CultureInfo.InvariantCulture));
		Assert.Equal ("GMT" + (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString (@"hh\:mm"), Util.TimeZoneDef);
	}

	[Fact]
	public void SizesAndTraffic ()
	{
		// 1536 / 1024 = 1.5, shown with one decimal place.
		Assert.Equal ("1.5KB", Util.GetSizeKB (1536));
		Assert.Equal ("2.0MB", Util.GetSizeMB (2 * Util.ByteOfMb));
		Assert.Equal (120, Util.GuessTcpConnectLength ());
		Assert.Equal (160, Util.GuessTcpDisconnectLength ());
		// TCP send and receive add 40 to the payload: 100 → 140.
		Assert.Equal (140, Util.GuessTcpSendLength (100));
		Assert.Equal (140, Util.GuessTcpRecvLength (100));
		// The expected values are written as the TCP connect length 120 plus 340 for send, and 340
		// plus the disconnect length 160 for receive.
		Assert.Equal (120 + 340, Util.GuessHttpSendLength (100));
		Assert.Equal (340 + 160, Util.GuessHttpRecvLength (100));
		Assert.Equal (140, Util.GuessHttpContinueRecvLength (100));
	}

	[Fact]
	public void RandomNumbers ()
	{
		// 300 draws should hit every value from 1 to 5, so the first argument is the inclusive
		// upper bound and the second the lower; equal bounds return that value.
		var drawn = Enumerable.Range (0, 300).Select (_ => Util.GetIntRandom (5, 1)).ToHashSet ();
		Assert.Equal (new [] { 1, 2, 3, 4, 5 }, drawn.Order ());
		Assert.Equal (3, Util.GetIntRandom (3, 3));
		// 16 characters, different on each call.
		Assert.Equal (16, Util.GetUuidRandom ().Length);
		Assert.NotEqual (Util.GetUuidRandom (), Util.GetUuidRandom ());
	}

	[Fact]
	public void FilesAndStreams ()
	{
		string bytes = Path.Combine (dir, "a.bin"), text = Path.Combine (dir, "b.txt");
		Assert.True (Util.WriteToFile (bytes, new byte [] { 1, 2, 3 }));
		Assert.Equal (new byte [] { 1, 2, 3 }, Util.ReadFromFile (bytes));
		Util.WriteToFile (text, "text");
		Assert.Equal ("text", File.ReadAllText (text));
		Assert.True (Util.DeleteFile (bytes));
		Assert.False (File.Exists (bytes));

		File.WriteAllText (Path.Combine (dir, "old_a"), "");
		File.SetLastWriteTimeUtc (Path.Combine (dir, "old_a"), DateTime.UtcNow.AddDays (-2));
		File.WriteAllText (Path.Combine (dir, "old_b"), "");
		// Files named with the prefix old are removed only when last written longer ago than one
		// day: old_a at two days goes, the fresh old_b stays, and b.txt lacks the prefix.
		Util.DeleteOutOfDateFile (dir, "old", Util.MillsecondsOfDay);
		Assert.Equal (new [] { "b.txt", "old_b" }, Directory.GetFiles (dir).Select (Path.GetFileName).Order ());

		// The zip is written beside dir rather than inside it, so it can't end up in its own
		// archive; UnZipFolder returns 0 on success.
		string zip = Path.Combine (dir, "..", Path.GetFileName (dir) + ".zip"), unzipped = Path.Combine (dir, "unzipped");
		ZipFile.CreateFromDirectory (dir, zip);
		Assert.Equal (0, Util.UnZipFolder (zip, unzipped));
		File.Delete (zip);
		Assert.Equal ("text", File.ReadAllText (Path.Combine (unzipped, "b.txt")));

		// Decoded as UTF-8, so the accented character survives.
		Assert.Equal ("héllo", Util.ConvertStreamToString (new MemoryStream (Encoding.UTF8.GetBytes ("héllo"))));
		var png = Bitmap.CreateBitmap (2, 2, Bitmap.Config.Argb8888);
		File.WriteAllBytes (Path.Combine (dir, "a.png"), Util.BmpToByteArray (png, false));
		// A PNG from BmpToByteArray is recognised; plain text isn't.
		Assert.True (Util.IsImgFile (Path.Combine (dir, "a.png")));
		Assert.False (Util.IsImgFile (text));
	}

	[Fact]
	public void HexAndNumbersTakeTheDefaultOnBadOrNullText ()
	{
		// Odd-length text, non-hex text and null all decode to an empty array.
		Assert.Empty (Util.DecodeHexString ("abc"));
		Assert.Empty (Util.DecodeHexString ("zz"));
		Assert.Empty (Util.DecodeHexString (null));
		Assert.Equal ("", Util.EncodeHexString (null));
		Assert.Equal (7, Util.GetHex ("xyz", 7));
		// Trailing non-digits fail the whole parse, giving the default.
		Assert.Equal (-1, Util.GetInt ("4x", -1));
		Assert.Equal (-1, Util.GetInt (null, -1));
		Assert.Equal (5L, Util.GetLong ("", 5));
		// A non-numeric field gives the default; two fields read as minutes and seconds, 1×60 + 30
		// = 90.
		Assert.Equal (9, Util.GetSeconds ("1:x", 9));
		Assert.Equal (90, Util.GetSeconds ("1:30", 9));
		// One bad item makes the whole split return null.
		Assert.Null (Util.SplitToIntArray ("1,a"));
		Assert.Null (Util.SplitToIntArray (null));
	}

	[Fact]
	public void EachOverloadReachesItsOwnJavaMethod ()
	{
		// Each overload gets the case opposite to the earlier test, so every overload's result is
		// checked for both null and non-null input.
		Assert.True (Util.NullAs ((Java.Lang.Boolean) null, true));
		Assert.Equal (9, Util.NullAs ((Integer) null, 9));
		Assert.Equal (4L, Util.NullAs (new Long (4), 8L));
		Assert.Equal ("s", Util.NullAs ("s", "d"));
		Assert.Equal (6, Util.NullAsNil (new Integer (6)));
		Assert.Equal (7L, Util.NullAsNil (new Long (7)));
		Assert.Equal ("s", Util.NullAsNil ("s"));
		Assert.True (Util.NullAsFalse (new Java.Lang.Boolean (true)));
		Assert.False (Util.NullAsTrue (new Java.Lang.Boolean (false)));
		Assert.Equal (4, Util.NullAsInt (null, 4));
		Assert.Equal (4, Util.NullAsInt (new Java.Lang.Boolean (true), 4));
		Assert.False (Util.IsNullOrNil ("a"));
		Assert.True (Util.IsNullOrNil ((string) null));
		Assert.False (Util.IsNullOrNil (new byte [] { 1 }));
		Assert.True (Util.IsNullOrNil ((byte []) null));
		string path = Path.Combine (dir, "overloads");
		Assert.True (Util.WriteToFile (path, new byte [] { 0x41 }));
		// The string overload replaces the earlier bytes rather than appending.
		Util.WriteToFile (path, "B");
		Assert.Equal ("B", File.ReadAllText (path));
	}

	[Fact]
	public void ListsOfNothing ()
	{
		// A null list gives "", a null array gives null, and DumpArray prints "null".
		Assert.Equal ("", Util.ListToString (null, ","));
		Assert.Null (Util.StringsToList (null));
		Assert.Equal ("null", Util.DumpArray (null));
	}

	[Fact]
	public void InputChecksHoldTheirBounds ()
	{
		Assert.False (Util.IsValidAccount ("abc12"));
		Assert.True (Util.IsValidAccount (new string ('a', Util.MaxAccountLength)));
		Assert.False (Util.IsValidAccount (new string ('a', Util.MaxAccountLength + 1)));
		Assert.False (Util.IsValidAccount ("1abcdef"));
		Assert.False (Util.IsValidAccount ("abc def"));
		Assert.False (Util.IsValidPassword ("123"));
		Assert.True (Util.IsValidPassword ("123456789"));
		Assert.False (Util.IsValidPassword ("1234567890"));
		Assert.False (Util.IsValidPassword (null));
		Assert.True (Util.IsValidQQNum ("4294967295"));
		Assert.False (Util.IsValidQQNum ("4294967296"));
		Assert.False (Util.IsValidQQNum ("0"));
		Assert.False (Util.IsValidQQNum ("12a"));
		Assert.False (Util.IsValidEmail ("a@b"));
		Assert.False (Util.IsValidEmail ("a b@c.cn"));
		Assert.False (Util.IsValidEmail (null));
		Assert.False (Util.IsAlpha ('1'));
		Assert.False (Util.IsNum ('a'));
		Assert.False (Util.IsChinese ('a'));
	}

	[Fact]
	public void XmlEntitiesBothWaysAndBadMarkup ()
	{
		const string text = "a<b>&c'\"&amp;";
		// Escaping then expanding round-trips, including the literal &amp; in the input.
		Assert.Equal (text, Util.ExpandEntities (Util.EscapeStringForXml (text)));
		// Expansion is a single pass, so &amp;lt; becomes &lt;, not <.
		Assert.Equal ("&lt;", Util.ExpandEntities ("&amp;lt;"));
		// Unclosed markup, or a root other than the one asked for, gives null.
		Assert.Null (Util.ParseXml ("<msg><a></msg>", "msg", null));
		Assert.Null (Util.ParseXml ("<other/>", "msg", null));
		Assert.Null (Util.GetRootElementFromXML (Encoding.UTF8.GetBytes ("not xml")));
		Assert.Null (Util.ParseIni (null));
		Assert.Null (Util.ProcessXml ("no tag"));
		Assert.Null (Util.EscapeSqlValue (null));
	}

	[Fact]
	public void NightTimeWithinADayAndAcrossMidnight ()
	{
		// Night runs from begin inclusive to end exclusive and wraps past midnight when begin >
		// end: 22..8 covers 22 and 0 but not 8 or 12, while 0..6 covers 1 but not 23.
		Assert.True (Util.IsNightTime (22, 22, 8));
		Assert.True (Util.IsNightTime (0, 22, 8));
		Assert.False (Util.IsNightTime (8, 22, 8));
		Assert.False (Util.IsNightTime (12, 22, 8));
		Assert.True (Util.IsNightTime (1, 0, 6));
		Assert.False (Util.IsNightTime (23, 0, 6));
	}

	[Fact]
	public void SizesBelowTheirUnitAndTrafficOverSeveralSegments ()
	{
		// Below 1024 GetSizeKB shows plain bytes, and GetSizeMB below a megabyte falls back to KB.
		Assert.Equal ("512B", Util.GetSizeKB (512));
		Assert.Equal ("1.5KB", Util.GetSizeMB (1536));
		// 3000 bytes count as three segments of 40 added bytes each.
		Assert.Equal (3000 + 3 * 40, Util.GuessTcpSendLength (3000));
	}

	[Fact]
	public void AMissingOrUnwritableFile ()
	{
		// underAFile's parent is a regular file, so nothing can be created under it.
		string missing = Path.Combine (dir, "missing"), underAFile = Path.Combine (dir, "file", "x");
		File.WriteAllText (Path.Combine (dir, "file"), "not a zip");
		Assert.Null (Util.ReadFromFile (missing));
		Assert.Null (Util.ReadFromFile (null));
		Assert.False (Util.DeleteFile (missing));
		Assert.Equal (-1, Util.UnZipFolder (missing, dir));
		// Both a missing file and a file that isn't a zip give -1.
		Assert.Equal (-1, Util.UnZipFolder (Path.Combine (dir, "file"), dir));
		Assert.False (Util.WriteToFile (underAFile, new byte [] { 1 }));
		// Null bytes are refused with false.
		Assert.False (Util.WriteToFile (missing, (byte []) null));
		Util.WriteToFile (underAFile, "text");
		Util.DeleteOutOfDateFile (missing, null, 0);
		// The failed writes and the delete over a missing directory left dir holding only file.
		Assert.Equal (new [] { "file" }, Directory.GetFileSystemEntries (dir).Select (Path.GetFileName));
	}

	// A caller's own Java object, whose Java side is itself.
	class Text : Java.Lang.Object {
		readonly string text;

		public Text (string text)
		{
			this.text = text;
		}

		public override string ToString () => text;
	}
}
