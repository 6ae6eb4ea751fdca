/*
 * Binary codec for the older preference type that uses the given name unchanged and returns null
 * from its fallback.
 */
namespace jp.fenvedex.historie
{
	public class PreferenceCodec_1_1_0_0 : BinaryCodec<ActiveWindowTitlePreference>
	{
		public override string getName(string aName)
		{
			return aName;
		}

		public override ActiveWindowTitlePreference decodeElse(string aName)
		{
			return null;
		}
	}
}
