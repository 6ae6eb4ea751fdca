namespace jp.fenvedex.historie
{
	/// <summary>
	/// Settings common to every stored file version.
	/// </summary>
	public interface Preference
	{
		string storeFolder { get; set; }

		int storeSpan { get; set; }

		int idleSpan { get; set; }
	}
}
