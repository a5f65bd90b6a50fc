// Stand-in for the SDK jar's com.tencent.mm.sdk.plugin.BaseProfile and com.tencent.mm.sdk.storage.IAutoDBItem
// (the Java side), written from the binding: a plug-in's profile serves the description of its database.

namespace com.tencent.mm.sdk.plugin {

	public abstract class BaseProfile {
		public abstract storage.IAutoDBItem.MAutoDBInfo getDBInfo ();
	}
}

namespace com.tencent.mm.sdk.storage {

	public interface IAutoDBItem {
		public class MAutoDBInfo {
		}
	}
}
