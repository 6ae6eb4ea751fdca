/*
 * Declares a delegate type for callbacks that receive one task string.
 */
namespace jp.fenvedex.historie
{
	public delegate void ChangeTask(string aTask);
}
