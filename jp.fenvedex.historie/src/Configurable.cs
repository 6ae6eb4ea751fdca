namespace jp.fenvedex.historie
{
	/// <summary>
	/// Implemented by parts whose settings the user can edit.
	/// </summary>
	public interface Configurable
	{
		void configure();
	}
}
