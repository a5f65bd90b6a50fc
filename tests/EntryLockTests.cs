/*
 * Checks MMEntryLock as a set of held names, where Lock succeeds only for a name not already held
 * and Unlock releases it. Names are independent, null is a lockable name, and the empty string is
 * a separate name.
 */
using Com.Tencent.MM.Sdk.Platformtools;

namespace Shared.Droid.Tests;

public class EntryLockTests {
	[Fact]
	public void LockHoldsTheNameUntilUnlock ()
	{
		Assert.True (MMEntryLock.Lock ("entry"));
		Assert.True (MMEntryLock.IsLocked ("entry"));
		Assert.False (MMEntryLock.Lock ("entry"));
		MMEntryLock.Unlock ("entry");
		Assert.False (MMEntryLock.IsLocked ("entry"));
	}

	[Fact]
	public void NamesAreHeldApartAndNullIsANameOfItsOwn ()
	{
		Assert.True (MMEntryLock.Lock ("a"));
		Assert.False (MMEntryLock.IsLocked ("b"));
		Assert.False (MMEntryLock.IsLocked (null));
		Assert.True (MMEntryLock.Lock (null));
		Assert.False (MMEntryLock.Lock (null));
		Assert.False (MMEntryLock.IsLocked (""));
		MMEntryLock.Unlock (null);
		Assert.False (MMEntryLock.IsLocked (null));
		Assert.True (MMEntryLock.IsLocked ("a"));
		// The lock state is static, so every name a test locks is unlocked before it ends;
		// otherwise later tests would find it held.
		MMEntryLock.Unlock ("a");
	}
}
