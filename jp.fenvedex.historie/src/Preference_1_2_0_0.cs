/*
 * Carries the same three settings as the older type, but has no custom serialization, so the XML
 * codec handles it through its public properties.
 */
namespace jp.fenvedex.historie
{
	public class Preference_1_2_0_0 : Preference
	{
		public Preference_1_2_0_0()
		{
			// These are the defaults used when nothing is copied in from older preferences.
			mStoreFolder = Codec.getPreferenceDirectoryName();
			mStoreSpan = 30;
			mIdleSpan = 10;
		}

		public string storeFolder {
			get { return mStoreFolder; }
			set { mStoreFolder = value; }
		}

		public int storeSpan {
			get { return mStoreSpan; }
			set { mStoreSpan = value; }
		}

		public int idleSpan {
			get { return mIdleSpan; }
			set { mIdleSpan = value; }
		}

		private string mStoreFolder;

		private int mStoreSpan;

		private int mIdleSpan;
	}
}
