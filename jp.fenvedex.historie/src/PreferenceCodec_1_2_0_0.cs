/*
 * XML codec for current preferences, named with a version suffix, whose fallback converts old
 * binary preferences or otherwise yields defaults.
 */
namespace jp.fenvedex.historie
{
	public class PreferenceCodec_1_2_0_0 : XMLCodec<Preference_1_2_0_0>
	{
		public override string getName(string aName)
		{
			// For example, "pref" becomes "pref.1.2.0.0.xml".
			return aName + ".1.2.0.0.xml";
		}

		public override Preference_1_2_0_0 decodeElse(string aName)
		{
			ActiveWindowTitlePreference value
					= new PreferenceCodec_1_1_0_0().decode(aName);
			if (value != null) {
				return new Preference_1_2_0_0() {
						storeFolder = value.storeFolder,
						storeSpan = value.storeSpan,
						idleSpan = value.idleSpan
				};
			}
			// The old codec returned null, so the constructor's defaults apply.
			return new Preference_1_2_0_0();
		}
	}
}
