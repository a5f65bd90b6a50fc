// Stand-in for the SDK jar's com.tencent.mm.sdk.platformtools.MMEntryLock (the Java side), written from the binding.
using System.Collections.Generic;

namespace com.tencent.mm.sdk.platformtools {

	// One holder per name: lock answers false while the name is held, and unlock lets it go.
	public static class MMEntryLock {
		static readonly HashSet<string> held = new ();

		public static bool @lock (string name)
		{
			lock (held)
				return held.Add (name);
		}

		public static bool isLocked (string name)
		{
			lock (held)
				return held.Contains (name);
		}

		public static void unlock (string name)
		{
			lock (held)
				held.Remove (name);
		}
	}
}
