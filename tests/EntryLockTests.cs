using Com.Tencent.MM.Sdk.Platformtools;

namespace Shared.Droid.Tests;

public class EntryLockTests {
	[Fact]
	public void LockHoldsTheNameUntilUnlock ()
	{
		Assert.True (MMEntryLock.Lock ("L1.entry"));
		Assert.True (MMEntryLock.IsLocked ("L1.entry"));
		Assert.False (MMEntryLock.Lock ("L1.entry"));
		MMEntryLock.Unlock ("L1.entry");
		Assert.False (MMEntryLock.IsLocked ("L1.entry"));
	}

	[Fact]
	public void NamesAreHeldApartAndNullIsANameOfItsOwn ()
	{
		Assert.True (MMEntryLock.Lock ("L1.a"));
		Assert.False (MMEntryLock.IsLocked ("L1.b"));
		Assert.False (MMEntryLock.IsLocked (null));
		Assert.True (MMEntryLock.Lock (null));
		Assert.False (MMEntryLock.Lock (null));
		Assert.False (MMEntryLock.IsLocked (""));
		MMEntryLock.Unlock (null);
		Assert.False (MMEntryLock.IsLocked (null));
		Assert.True (MMEntryLock.IsLocked ("L1.a"));
		MMEntryLock.Unlock ("L1.a");
	}
}
