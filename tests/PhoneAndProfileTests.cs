/*
 * Drives PhoneStatusWatcher by setting CallState on the Context it was begun on, and checks what
 * reaches the PhoneCall event and IPhoneCallListener objects. Each event carries the new state in
 * P0, and the handler reads the static IsCalling to capture the watcher's view at that moment. The
 * profile tests call getDBInfo through JNI on a BaseProfile subclass, checking that Java receives
 * the managed DBInfo override, including null.
 */
using Android.Content;
using Android.Runtime;
using Com.Tencent.MM.Sdk.Platformtools;
using Com.Tencent.MM.Sdk.Plugin;
using Com.Tencent.MM.Sdk.Storage;

namespace Shared.Droid.Tests;

// PhoneStatusWatcher's call events and BaseProfile's DBInfo, then the branches they rest on.
public class PhoneAndProfileTests {
	const int Idle = 0, Ringing = 1, OffHook = 2;
	readonly Context phone = new ();
	readonly PhoneStatusWatcher watcher = new ();
	readonly List<(object Sender, int State, bool Calling)> seen = new ();

	public PhoneAndProfileTests ()
	{
		// Each test instance begins watching its own Context.
		watcher.Begin (phone);
	}

	void Seen (object sender, PhoneStatusWatcher.PhoneCallEventArgs e) => seen.Add ((sender, e.P0, PhoneStatusWatcher.IsCalling));

	[Fact]
	public void PhoneCalls ()
	{
		watcher.PhoneCall += Seen;
		phone.CallState = Ringing;
		phone.CallState = Idle;
		// Ringing counts as calling and Idle does not, as read during each event.
		Assert.Equal (new [] { ((object) watcher, Ringing, true), (watcher, Idle, false) }, seen);
		watcher.End ();
		phone.CallState = Ringing;
		// After End, state changes are no longer reported.
		Assert.Equal (2, seen.Count);
		watcher.Begin (phone);
		watcher.Begin (phone);
		phone.CallState = Idle;
		// Two Begin calls followed by one change yield a single event, so a repeated Begin doesn't
		// double the reports.
		Assert.Equal (3, seen.Count);
	}

	[Fact]
	public void ProfileServesItsDBInfo ()
	{
		var profile = new Profile ();
		Assert.Same (profile.Info, GetDBInfoFromJava (profile));
	}

	// The SDK's part: Java asks the profile for getDBInfo.
	static IAutoDBItem.MAutoDBInfo GetDBInfoFromJava (BaseProfile profile)
	{
		// Looks up getDBInfo by name and JNI signature on the object's runtime class, so the call
		// goes through Java dispatch to the managed override.
		IntPtr getDBInfo = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (profile.Handle), "getDBInfo", "()Lcom/tencent/mm/sdk/storage/IAutoDBItem$MAutoDBInfo;");
		// TransferLocalRef gives the returned local reference to GetObject; the test expects the
		// same managed object back.
		return Java.Lang.Object.GetObject<IAutoDBItem.MAutoDBInfo> (JNIEnv.CallObjectMethod (profile.Handle, getDBInfo), JniHandleOwnership.TransferLocalRef);
	}

	[Fact]
	public void RemovingTheLastHandlerRemovesTheListener ()
	{
		var other = new List<int> ();
		EventHandler<PhoneStatusWatcher.PhoneCallEventArgs> second = (s, e) => other.Add (e.P0);
		watcher.PhoneCall += Seen;
		watcher.PhoneCall += second;
		watcher.PhoneCall -= Seen;
		// With Seen removed, only second receives this event.
		phone.CallState = OffHook;
		Assert.True (PhoneStatusWatcher.IsCalling);
		watcher.PhoneCall -= second;
		// Removing the last handler stops delivery, so this change reaches no handler.
		phone.CallState = Idle;
		Assert.Empty (seen);
		Assert.Equal (new [] { OffHook }, other);
		// Adding a handler again resumes delivery.
		watcher.PhoneCall += Seen;
		phone.CallState = Ringing;
		Assert.Equal (Ringing, seen.Single ().State);
	}

	[Fact]
	public void ListenersAddedRemovedAndCleared ()
	{
		Listener first = new (), second = new ();
		watcher.AddPhoneCallListener (first);
		watcher.AddPhoneCallListener (second);
		phone.CallState = Ringing;
		watcher.RemovePhoneCallListener (first);
		phone.CallState = Idle;
		watcher.ClearPhoneCallListener ();
		phone.CallState = Ringing;
		// first hears only the Ringing before its removal. Clear removes second as well, so the
		// last Ringing reaches neither listener.
		Assert.Equal (new [] { Ringing }, first.States);
		Assert.Equal (new [] { Ringing, Idle }, second.States);
	}

	[Fact]
	public void AProfileWithNoDBInfo ()
	{
		Assert.Null (GetDBInfoFromJava (new Profile (null)));
	}

	class Profile : BaseProfile {
		public Profile () : this (new IAutoDBItem.MAutoDBInfo ())
		{
		}

		public Profile (IAutoDBItem.MAutoDBInfo info)
		{
			Info = info;
		}

		public IAutoDBItem.MAutoDBInfo Info { get; }

		/// <summary>
		/// This override is what the Java getDBInfo call reaches.
		/// </summary>
		protected override IAutoDBItem.MAutoDBInfo DBInfo => Info;
	}

	class Listener : Java.Lang.Object, PhoneStatusWatcher.IPhoneCallListener {
		public List<int> States { get; } = new ();

		public void OnPhoneCall (int p0) => States.Add (p0);
	}
}
