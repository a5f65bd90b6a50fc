// Stand-in for the SDK jar's com.tencent.mm.sdk.platformtools.PhoneStatusWatcher (the Java side), written from the binding.
using System.Collections.Generic;
using Android.Content;
using Java.Interop;

namespace com.tencent.mm.sdk.platformtools {

	// Listens to the context's call state and tells each PhoneCallListener; ringing and off-hook are both a call.
	public class PhoneStatusWatcher {
		const int CALL_STATE_IDLE = 0;
		static bool calling;
		readonly List<object> listeners = new ();
		Context context;

		public static bool isCalling () => calling;

		public void begin (Context context)
		{
			end ();
			this.context = context;
			context.CallStateChanged += OnCallState;
		}

		public void end ()
		{
			if (context != null)
				context.CallStateChanged -= OnCallState;
			context = null;
		}

		public void addPhoneCallListener (object listener)
		{
			lock (listeners)
				listeners.Add (listener);
		}

		public void removePhoneCallListener (object listener)
		{
			lock (listeners)
				listeners.Remove (listener);
		}

		public void clearPhoneCallListener ()
		{
			lock (listeners)
				listeners.Clear ();
		}

		void OnCallState (int state)
		{
			calling = state != CALL_STATE_IDLE;
			object [] now;
			lock (listeners)
				now = listeners.ToArray ();
			foreach (var listener in now)
				JniCall.CallOut (listener, "onPhoneCall", "(I)V", state);
		}
	}
}
